/*
 * Rejects a MidProcesso whose IntervaloProcPadrao is zero or negative by throwing a
 * DomainException before the change is accepted.
 */
using Beltaro.MID6601.BO.MidProcessoDS;
using Beltaro.MID6601.EDM;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;


namespace Beltaro.MID6601.BO.Classes
{
    public class MidProcessoRules
    {
        /// <summary>
        /// pchangeOperation is never read, so inserts and updates get the same check.
        /// </summary>
        public void fvProcesso(MidProcesso pServidor, ChangeOperation pchangeOperation)
        {
            //Verificar se o intervalo padrão informado é maior que zero.
            if (pServidor.IntervaloProcPadrao <= 0) 
            {
                throw new DomainException("O Intervalo Padrão não pode ser menor ou igual a zero, favor verificar.");
            }

        }
    }
}
