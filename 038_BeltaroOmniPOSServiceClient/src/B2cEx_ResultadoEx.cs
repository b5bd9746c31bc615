/*
 * Lets callers read and fill delivery-option results through counts, 1-based getters and add
 * methods, and the classes are registered for COM by ProgId. B2cClient.QueryDeliveryEx copies the
 * plain FormasEntregaResult into a FormasEntregaResultEx. GetEntrega turns each stored
 * FormasEntrega into a FormasEntregaEx, and its two lists, Formas and Periodos, are then read
 * separately through their own count and getter.
 */
using Beltaro.OmniPOS.ServiceClient.B2C;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient
{
    [ProgId("PriviNia.ServiceClient.FormasEntregaResultEx")]
    public class FormasEntregaResultEx : FormasEntregaResult
    {
        #region Constructors

        public FormasEntregaResultEx()
        {
            this.EntregaList = new List<FormasEntrega>();
        }

        #endregion

        #region Methods (return type)

        public int MensagemErroCount
        {
            get
            {
                if (MensagemErro != null)
                {
                    return MensagemErro.Count;
                }
                else return 0;
            }
        }

        public string GetMensagemErro(int index)
        {
            // The index is 1-based like the other getters, so index 1 reads MensagemErro[0].
            return this.MensagemErro[index - 1];
        }

        public int EntregaCount
        {
            get
            {
                return this.EntregaList.Count;
            }
        }

        public bool AddEntrega(FormasEntregaEx entrega)
        {
            this.EntregaList.Add(entrega);
            return true;
        }

        public FormasEntregaEx GetEntrega(int index)
        {
            // A new FormasEntregaEx is filled by CopyPropertiesFrom, so an entry stored as a plain
            // FormasEntrega still comes back with the Formas and Periodos helpers.
            FormasEntregaEx formasEntregaEx = new FormasEntregaEx();
            formasEntregaEx.CopyPropertiesFrom(this.EntregaList[index - 1]);
            return formasEntregaEx;
        }

        #endregion
    }

    [ProgId("PriviNia.ServiceClient.FormasEntregaEx")]
    public class FormasEntregaEx : FormasEntrega
    {
        #region Constructors

        public FormasEntregaEx()
        {
            // Both lists start empty, so FormaCount and PeriodoCount return 0 on a fresh object
            // instead of throwing.
            this.Formas = new List<Forma>();
            this.Periodos = new List<Periodo>();
        }

        #endregion

        #region Methods (return type)

        public int FormaCount
        {
            get
            {
                return this.Formas.Count;
            }
        }

        public bool AddForma(Forma forma)
        {
            this.Formas.Add(forma);
            return true;
        }

        public Forma GetForma(int index)
        {
            return this.Formas[index - 1];
        }

        public int PeriodoCount
        {
            get
            {
                return this.Periodos.Count;
            }
        }

        public bool AddPeriodo(Periodo periodo)
        {
            this.Periodos.Add(periodo);
            return true;
        }

        public Periodo GetPeriodo(int index)
        {
            // Periodos is indexed separately from Formas, so GetPeriodo(1) reads Periodos[0].
            return this.Periodos[index - 1];
        }

        #endregion
    }
}
