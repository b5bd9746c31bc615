/*
 * Defines data shapes for a COM-visible configuration object and for the data of an NFC-e or SAT
 * attendance, with the SAT shape extending the NFC-e one.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.NFCe.FoxPro.Model
{
  /// <summary>
  /// AutoDual exposes the class to COM clients through a generated dual interface. Only the two
  /// DataMember properties are serialized, and with EmitDefaultValue false a value of 0 is left out
  /// of the output.
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [DataContract(IsReference = false)]
  public class ConfigMideClient
  {
    [DataMember(EmitDefaultValue = false)]
    public int modoOffline { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public int modoOfflineDesabilitado { get; set; }

    [IgnoreDataMember]
    public int result { get; set; }
    [IgnoreDataMember]
    public string jsonResponse { get; set; }
    [IgnoreDataMember]
    public string erro { get; set; }
  }


  public class DadosAtendimentoNfceModel
    {
        public string Filial { get; set; }

        public string Nf { get; set; }

        public string SerieNf { get; set; }

        public string Terminal { get; set; }

        public string BGeraDanfe { get; set; }

        public string BDevolveXml { get; set; }

        public string TipoDanfe { get; set; }

        public string VersaoNfCe { get; set; }

        public int TipoAmbiente { get; set; }

        public string FilePdfName { get; set; }
    }

    public class DadosAtendimentoSatModel : DadosAtendimentoNfceModel
    {
        public string ProtocoloPdv { get; set; }

        public string GuidVendaSat { get; set; }

        public bool SincronizouPos { get; set; }

        /// <summary>
        /// IntContigencia starts at 1 through its initializer, while every other property of a new
        /// instance, inherited ones included, starts at its type default.
        /// </summary>
        public int IntContigencia { get; set; } = 1;
    }
}
