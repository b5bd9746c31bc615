/*
 * Disposable rules for NFC notes: fetch one by id, with 0 as the default id, and update one. Notes
 * are listed by status from a query object, or from cancel-and-void query data.
 */
using System;
using System.Collections.Generic;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes.ClassesConsultaZalvirel;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidNotaNfcRules : IDisposable
    {
        MidNotaNfc GetNotaNFC_AWS(int idNota = 0);

        void Update(MidNotaNfc midNotaNFC);
        List<MidNotaNfc> GetNotaNFCStatus(ClassesZalvirel dados);
        List<MidNotaNfc> GetNotaNFCStatusCancelaInutiliza(ConsultaInutilizadaCanceladas dados);
    }
}
