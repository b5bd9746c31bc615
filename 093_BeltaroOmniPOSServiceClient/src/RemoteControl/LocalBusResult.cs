using System.Collections.Generic;
using Beltaro.OmniPOS.ServiceClient.Customer;

namespace Beltaro.OmniPOS.ServiceClient.RemoteControl
{
    /// <summary>
    /// A parameter of the terminal as the local bus returns it: its type ("int", "string",
    /// "bool", "short", "byte", "decimal", "double") and the value in the member of that type.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class GetParameterResult : RemoteControlResult
    {
        [System.Runtime.Serialization.DataMember()]
        public string Type { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ValueString { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public int ValueInt { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public bool ValueBool { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public short ValueShort { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public byte ValueByte { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal ValueDecimal { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public double ValueDouble { get; set; }
    }

    /// <summary>The parameters whose title holds a group's name, by title.</summary>
    [System.Runtime.Serialization.DataContract()]
    public class GetParametersGroupResult : RemoteControlResult
    {
        [System.Runtime.Serialization.DataMember()]
        public Dictionary<string, string> Parameters { get; set; }
    }

    /// <summary>The customer found by CPF or name, or ClienteNaoEncontrado.</summary>
    [System.Runtime.Serialization.DataContract()]
    public class GetCustomerResult : RemoteControlResult
    {
        [System.Runtime.Serialization.DataMember()]
        public CrmPfjResult Customer { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public bool ClienteNaoEncontrado { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Exception { get; set; }
    }

    /// <summary>A sale's cancellation, or the reasons to choose from when none was given.</summary>
    [System.Runtime.Serialization.DataContract()]
    public class CancelSaleRemoteControlResult : RemoteControlResult
    {
        [System.Runtime.Serialization.DataMember()]
        public List<LjvMotivoCancelamento> ListaMotivos { get; set; }
    }

    /// <summary>The service bus's answer to the consents sent to it.</summary>
    [System.Runtime.Serialization.DataContract()]
    public class SaleIncluirConsentimentoResult : RemoteControlResult
    {
        [System.Runtime.Serialization.DataMember()]
        public object result { get; set; }
    }
}
