/*
 * Groups an EntregaId with one Forma, one Periodo, and the Formas and Periodos lists. The single
 * Forma and Periodo start null and are never created on demand, while both lists are created empty
 * on first read. FormasEntregaResult.EntregaList carries these objects. COM clients see the single
 * properties but not the lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    [DataContract()]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2C.FormasEntrega")]
    public class FormasEntrega
    {
        int _EntregaId;
        [DataMember]
        public int EntregaId
        {
            get { return this._EntregaId; }
            set { this._EntregaId = value; }
        }

        /// <summary>
        /// Forma and Periodo can be null when read, so code that dereferences them must check
        /// first.
        /// </summary>
        Forma _Forma;
        [DataMember]
        public Forma Forma
        {
            get { return this._Forma; }
            set { this._Forma = value; }
        }

        Periodo _Periodo;
        [DataMember]
        public Periodo Periodo
        {
            get { return this._Periodo; }
            set { this._Periodo = value; }
        }

        #region Composições

        List<Forma> _Formas;
        [DataMember]
        [ComVisible(false)]
        public List<Forma> Formas
        {
            get     {              
                // Reading Formas on an instance that was never filled returns an empty list, not
                // null. The same holds for Periodos below.
                if (this._Formas == null)
                    this._Formas = new List<Forma>();
                return this._Formas;
            }
            set
            {
                this._Formas = value;
            }
        }

        List<Periodo> _Periodos;
        [DataMember]
        [ComVisible(false)]
        public List<Periodo> Periodos
        {
            get
            {
                if (this._Periodos == null)
                    this._Periodos = new List<Periodo>();
                return this._Periodos;
            }
            set
            {
                this._Periodos = value;
            }
        }
        #endregion
    }
}
