using Beltaro.MID6600.BO.Comunicacao.argentina.gov.afip.servicios;

namespace Beltaro.MID6600.BO.Comunicacao
{
    // The operations of the government web services, one interface a kind of operation, as the
    // factories hand them to their callers (FactoryServicoGoverno.CriaServico<T>).

    /// <summary>A client of a SEFAZ / SAT-SP web service built by FactoryServicoGoverno.</summary>
    public interface IServicoGoverno
    {
        string Url { get; }
        string VersaoSchema { get; }
        string SiglaUF { get; }
    }

    /// <summary>Authorization of a batch and the query of its result.</summary>
    public interface IAutorizavel
    {
        string Autoriza(string xml, int idNota);
        string ConsultaProtocolo(string xml, int idNota);
    }

    /// <summary>Authorization of a batch sent compressed (nfeDadosMsgZip).</summary>
    public interface IEnviavelCompactado
    {
        string EnviaCompactado(string conteudo, int idNota);
    }

    /// <summary>Query of a note's situation by its access key.</summary>
    public interface IConsultavel
    {
        string ConsultaSituacao(string xml, int idNota);
    }

    /// <summary>Cancellation event.</summary>
    public interface ICancelavel
    {
        string Cancela(string xml, int idNota, string versaoDaAutorizacao);
    }

    /// <summary>Correction letter event.</summary>
    public interface ICorrigivel
    {
        string Corrige(string xml, int idNota, string versaoDaAutorizacao);
    }

    /// <summary>Voiding of a range of numbers.</summary>
    public interface IInutilizavel
    {
        string Inutiliza(string xml, int idNota);
    }

    /// <summary>Other events (EPEC).</summary>
    public interface INotificavel
    {
        string Envia(string xml, int idNota);
    }

    /// <summary>Recipient's manifestation event.</summary>
    public interface IManifestavel
    {
        string Manifesta(string xml, int idNota, string versaoDaAutorizacao);
    }

    /// <summary>Taxpayer registry query.</summary>
    public interface IConsultavelCadastral
    {
        string ConsultaCadastro(string xml);
    }

    /// <summary>Distribution of documents of interest.</summary>
    public interface IDistribuicaoDFe
    {
        string DistribuicaoDFe(string xml, int idNota);
    }

    /// <summary>Query of the batches of electronic tax coupons (SAT-SP).</summary>
    public interface IConsultavelCFe
    {
        string ConsultaCFe(string xml);
    }

    /// <summary>Query of the notes issued to a recipient.</summary>
    public interface IConsultaDestinacao
    {
        string ConsultaDestinacao(string xml);
    }

    /// <summary>A client of an AFIP web service built by FactoryServicoGovernoARG.</summary>
    public interface IServicoGovernoARG
    {
        string Url { get; }
        string SiglaUF { get; }
    }

    /// <summary>AFIP sign-in (WSAA loginCms).</summary>
    public interface IAutenticacao
    {
        string Autenticacao(string xml);
    }

    /// <summary>AFIP electronic invoice authorization (WSFE).</summary>
    public interface IEnvio
    {
        FECAEResponse Envio(FEAuthRequest FEAuthRequest, FECAERequest FECAERequest);
    }
}
