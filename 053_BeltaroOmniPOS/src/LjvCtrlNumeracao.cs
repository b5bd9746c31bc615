/*
 * Hands out the next number of a fiscal document sequence for each store and numbering type. It
 * saves the increment before returning it, so each call uses up one number.
 */
using System;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS
{
    public partial class LjvCtrlNumeracao : LjvCtrlNumeracaoModel
    {

        /// <summary>
        /// Pesquisa o último número utilizado no documento fiscal em questão.
        /// </summary>
        /// <param name="idLoja">Identificador da loja.</param>
        /// <param name="lxTipoNumeracao">Tipo de documento fiscal em questão.</param>
        /// <param name="beginTransactionAlreadyIsOn">Uma transação está em execução.</param>
        public static Int64? GetLastNumber(int idLoja,
                                           LxTipoNumeracaoEnum lxTipoNumeracao,
                                           bool beginTransactionAlreadyIsOn = false)
        {
            Int64? number = null;
            
            try
            {
                // Only active rows for this store and type are considered, and the first match
                // holds the counter.
                var currentNumeracao = Query<LjvCtrlNumeracao>(it => it.IdLoja == idLoja &&
                                                   it.LxTipoNumeracao == (int)lxTipoNumeracao &&
                                                   !it.Inativo).FirstOrDefault();               

                if (currentNumeracao == null)
                {
                    // With no counter yet the sequence starts at 1, so the first call returns 1
                    // and saves a new row.
                    currentNumeracao = new LjvCtrlNumeracao
                    {
                        IdLoja = idLoja,
                        LxTipoNumeracao = (int)lxTipoNumeracao,
                        UltimoUtilizado = 1,
                        DataUltimaUtilizacao = DateTime.Now,
                        Inativo = false
                    };
                }
                else
                    currentNumeracao.UltimoUtilizado += 1;
                
                //Atualiza a numeração do documento
                currentNumeracao.Save(beginTransactionAlreadyIsOn, false, false);

                // Read after Save, so the value returned is the one just stored; for example, a
                // stored 41 becomes 42, is saved and is returned.
                number = currentNumeracao.UltimoUtilizado;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // On a normal return this is never null, because any failure leaves through the
            // exception.
            return number;

        }
    }
}
