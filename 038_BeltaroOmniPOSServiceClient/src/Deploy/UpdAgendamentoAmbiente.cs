/*
 * Describes one scheduled run as a data contract: a start time, several integer ids, an inactive
 * flag, a byte status and a list of UpdAgendamentoHistorico entries. The class holds data and has
 * no logic. Setters store values exactly as given, and nothing checks the ids against each other
 * or against the ids in the history entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Deploy
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Deploy.UpdAgendamentoAmbiente")]
    public class UpdAgendamentoAmbiente
    {
        private DateTime _DataHoraInicio;
        private Int32 _IdAgendamento;
        private Int32 _IdAgendamentoAmbiente;
        private Int32 _IdAplicativoVersaoFk;
        private Int32 _IdClienteAmbiente;
        private bool _Inativo;
        private byte _LxStatusAgendamento;
        /// <summary>
        /// This field is null until a caller or a deserializer assigns it, because the class has no
        /// constructor that creates the list. Code that reads it must handle null.
        /// </summary>
        private List<UpdAgendamentoHistorico> _UpdAgendamentoHistoricoList;

        [DataMember()]
        public DateTime DataHoraInicio
        {
            get { return _DataHoraInicio; }
            set { _DataHoraInicio = value; }
        }

        [DataMember()]
        public Int32 IdAgendamento
        {
            get { return _IdAgendamento; }
            set { _IdAgendamento = value; }
        }

        [DataMember()]
        public Int32 IdAgendamentoAmbiente
        {
            get { return _IdAgendamentoAmbiente; }
            set { _IdAgendamentoAmbiente = value; }
        }

        [DataMember()]
        public Int32 IdAplicativoVersaoFk
        {
            get { return _IdAplicativoVersaoFk; }
            set { _IdAplicativoVersaoFk = value; }
        }

        [DataMember()]
        public Int32 IdClienteAmbiente
        {
            get { return _IdClienteAmbiente; }
            set { _IdClienteAmbiente = value; }
        }

        [DataMember()]
        public Boolean Inativo
        {
            get { return _Inativo; }
            set { _Inativo = value; }
        }

        [DataMember()]
        public Byte LxStatusAgendamento
        {
            get { return _LxStatusAgendamento; }
            set { _LxStatusAgendamento = value; }
        }

        /// <summary>
        /// Hidden from COM because a generic List&lt;T&gt; cannot be exposed through the AutoDual
        /// interface. COM clients therefore cannot reach the history entries through this class.
        /// </summary>
        [DataMember()][ComVisible(false)]
        public List<UpdAgendamentoHistorico> UpdAgendamentoHistoricoList
        {
            get { return _UpdAgendamentoHistoricoList; }
            set { _UpdAgendamentoHistoricoList = value; }
        }
    }
}
