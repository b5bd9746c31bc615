using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Beltaro.OmniPOS.Base.ViewModel.MonitoramentoUX.MonitoramentoUX;

namespace Beltaro.OmniPOS.Base.ViewModel.MonitoramentoUX.MonitoramentoUX
{
    /// <summary>The question to the UX monitoring: this terminal's Z reductions of the last days.</summary>
    [DataContract]
    public class RequestRZ
    {
        [DataMember] public int diasConsulta { get; set; }
        [DataMember] public int idTerminal { get; set; }
        [DataMember] public int idLoja { get; set; }
        [DataMember] public string numeroSerie { get; set; }
    }

    /// <summary>A Z reduction the back office lacks: its CRZ and the dates to read it between.</summary>
    [DataContract]
    public class ReducaoZPendente
    {
        [DataMember] public DateTime dataInicial { get; set; }
        [DataMember] public DateTime dataFinal { get; set; }
        [DataMember] public int crz { get; set; }
    }

    /// <summary>The UX monitoring's answer: the Z reductions it lacks.</summary>
    [DataContract]
    public class ResultRZs
    {
        [DataMember] public List<ReducaoZPendente> ReducaoZPendente { get; set; } = new List<ReducaoZPendente>();
    }

    /// <summary>The UX monitoring service of the back office.</summary>
    [ServiceContract(Name = "MonitoramentoUX")]
    public interface IMonitoramentoUX
    {
        [OperationContract]
        ResultRZs BuscaRZFaltantes(RequestRZ request);
    }
}

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// Client of the back office's UX monitoring service (its endpoint named "MonitoramentoUX" in
    /// the point of sale's configuration): the Z reductions the monitoring lacks.
    /// </summary>
    public class MonitoramentoUXClient : ClientBase<IMonitoramentoUX>, IMonitoramentoUX, IDisposable
    {
        public MonitoramentoUXClient() : base("MonitoramentoUX") { }

        public ResultRZs BuscaRZFaltantes(RequestRZ request)
        {
            return Channel.BuscaRZFaltantes(request);
        }

        void IDisposable.Dispose()
        {
            if (State == CommunicationState.Faulted)
                Abort();
            else
                Close();
        }
    }
}
