/*
 * Records one history line of a scheduled run: its time, a description, whether execution
 * succeeded and two integer ids. Its IdAgendamentoAmbiente has the same name as the id on
 * UpdAgendamentoAmbiente, whose list holds these entries, but no code here keeps the two values
 * equal.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Deploy
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Deploy.UpdAgendamentoHistorico")]
    public class UpdAgendamentoHistorico
    {
        /// <summary>
        /// If this is never set it stays DateTime.MinValue, and an entry built without a time
        /// serializes with that value.
        /// </summary>
        private DateTime _DataHoraHistorico;
        private String _DescHistorico;
        private Int32 _IdAgendamentoAmbiente;
        private Int32 _IdAgendamentoHistorico;
        private Boolean _SucessoExecucao;

        [DataMember()]
        public DateTime DataHoraHistorico
        {
            get { return _DataHoraHistorico; }
            set { _DataHoraHistorico = value; }
        }

        [DataMember()]
        public String DescHistorico
        {
            get { return _DescHistorico; }
            set { _DescHistorico = value; }
        }

        [DataMember()]
        public Int32 IdAgendamentoAmbiente
        {
            get { return _IdAgendamentoAmbiente; }
            set { _IdAgendamentoAmbiente = value; }
        }

        [DataMember()]
        public Int32 IdAgendamentoHistorico
        {
            get { return _IdAgendamentoHistorico; }
            set { _IdAgendamentoHistorico = value; }
        }

        [DataMember()]
        public Boolean SucessoExecucao
        {
            get { return _SucessoExecucao; }
            set { _SucessoExecucao = value; }
        }
    }
}
