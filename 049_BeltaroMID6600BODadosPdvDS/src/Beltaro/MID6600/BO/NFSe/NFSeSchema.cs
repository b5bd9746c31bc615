using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.NFSe
{
    // The NFS-e schema classes the service's requests and answers name. Only their names are used
    // (nothing in the tree reads a member of them), so they carry none.

    /// <summary>
    /// The ABRASF batch of RPS sent to the city (EnviarLoteRpsEnvio element).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public partial class EnviarLoteRpsEnvio
    {
    }

    /// <summary>
    /// The credentials the city asks for with a batch.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.nfse-provider.example/nfse_ext.xsd")]
    public partial class tcCredenciais
    {
    }

    /// <summary>
    /// The batch complement the provider takes beside the ABRASF batch.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.nfse-provider.example/nfse_ext.xsd")]
    public partial class tcComplementoLote
    {
    }

    /// <summary>
    /// An RPS complement the provider takes beside the ABRASF batch.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.nfse-provider.example/nfse_ext.xsd")]
    public partial class tcComplementoRps
    {
    }

    /// <summary>
    /// A service complement the provider takes beside the ABRASF batch.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.nfse-provider.example/nfse_ext.xsd")]
    public partial class tcComplementoServico
    {
    }

    /// <summary>
    /// The list of messages the city returns.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public partial class ListaMensagemRetorno
    {
    }

    /// <summary>
    /// The list of messages the city returns for a batch.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public partial class ListaMensagemRetornoLote
    {
    }

    /// <summary>
    /// The list of NFS-e in the answer to a batch query.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarLoteRpsRespostaListaNfse
    {
    }

    /// <summary>
    /// The city's answer to a batch sent synchronously.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public partial class EnviarLoteRpsSincronoResposta
    {
    }

    /// <summary>
    /// The city's answer to an NFS-e query by RPS.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public partial class ConsultarNfseRpsResposta
    {
    }

    /// <summary>
    /// The city's answer to an NFS-e cancellation.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.abrasf.org.br/nfse.xsd")]
    public partial class CancelarNfseResposta
    {
    }

    /// <summary>
    /// The request of an NFS-e query by RPS (IOperacoesNFSe.ConsultaNFSePorRPS).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.nfse-provider.example/nfse_ext.xsd")]
    public partial class BeltaroConsultarNfseRpsEnvio
    {
    }

    /// <summary>
    /// The request of an NFS-e cancellation (IOperacoesNFSe.CancelaNFSe).
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.nfse-provider.example/nfse_ext.xsd")]
    public partial class BeltaroCancelarNfseEnvio
    {
    }
}
