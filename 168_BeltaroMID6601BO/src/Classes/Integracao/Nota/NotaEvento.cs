namespace Beltaro.MID6601.BO.Classes.Integracao.Nota
{
    /// <summary>
    /// An event of a note (MID_NOTA_*_EVENTO): its protocol and distribution XML, and the service
    /// (group, type, state, schema version) whose SERVICO_DETALHE it is stored under.
    /// </summary>
    public class NotaEvento : EntityIdentity
    {
        public string Protocolo { get; set; }
        public string XmlDistribuicao { get; set; }
        public int GrupoServico { get; set; }
        public int IdTpServico { get; set; }
        public string UF { get; set; }
        public string VersaoSchema { get; set; }
    }

    /// <summary>An event of an NF-e (columns prefixed "NFEEvento_").</summary>
    public sealed class NFEEvento : NotaEvento
    {
    }

    /// <summary>An event of an NFC-e (columns prefixed "NFCEvento_").</summary>
    public sealed class NFCEvento : NotaEvento
    {
    }

    /// <summary>An event of an incoming NF-e (columns prefixed "NFEntradaEvento_").</summary>
    public sealed class NFEntradaEvento : NotaEvento
    {
    }

    /// <summary>An event of an NFS-e (columns prefixed "NFSEvento_").</summary>
    public sealed class NFSEvento : NotaEvento
    {
    }
}
