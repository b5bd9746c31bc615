/*
 * Contracts for receiving fiscal documents: a parser from raw bytes to typed root objects, a
 * receiving process, and a validator. Each of the two NFe schema versions and the two CTe schema
 * versions gets its own overload. The overload is chosen at compile time from the static type of
 * the infNFe or infCte argument. In the process contract, the header method returns the
 * DocumentoFiscalXml that the value and item methods take and return, so their signatures allow
 * chaining header, then values, then items. The validator reports its outcome through a bool plus
 * three out parameters.
 */
using RecebimentoAutomatico.Model.NFe.v2;
using RecebimentoAutomatico.Model.CTe_v104;
using Meldara.Core.Model;
using Meldara.Core.Model.Recebimento;
using TNFeInfNFe = RecebimentoAutomatico.Model.NFe.v2.TNFeInfNFe;

namespace Meldara.Core.Services.Recebimento
{
    public interface IParserNotaFiscal
    {
        /// <summary>
        /// Each parse method takes the document as bytes and returns the root object of one schema
        /// version, so the caller picks the method that matches the document.
        /// </summary>
        TNfeProc ParseNFe_v200(byte[] byteXml);
        RecebimentoAutomatico.Model.NFe.v3.TNfeProc ParseNFe_v300(byte[] byteXml);
        TCteProc ParseCTe_v104(byte[] byteXml);
        RecebimentoAutomatico.Model.CTe_v200a.cteProc ParseCTe_v200a(byte[] byteXml);
    }

    public interface IProcessoRecebimentoNotaFiscal
    {
        int ProcessarRecebimento(EstabelecimentoFiscal estabelecimentoFiscal);

        #region Metodos Nota NFe
        /// <summary>
        /// Receives a second IProcessoRecebimentoNotaFiscal besides the instance it is called on;
        /// the CTe entry points below have the same shape.
        /// </summary>
        void ParserNFe(TNFeInfNFe infNFe, ProcessamentoNotaFiscal processamentoNotaFiscal, IProcessoRecebimentoNotaFiscal processoRecebimentoNotaFiscal);
        
        void ParserNFe(RecebimentoAutomatico.Model.NFe.v3.TNFeInfNFe infNFe, ProcessamentoNotaFiscal processamentoNotaFiscal, IProcessoRecebimentoNotaFiscal processoRecebimentoNotaFiscal);

        DocumentoFiscalXml ParserCabecalhoNFe(TNFeInfNFe infNFe, ProcessamentoNotaFiscal processamentoNotaFiscal, EstabelecimentoFiscal estabelecimentoFiscal);

        DocumentoFiscalXml ParserValoresNFe(TNFeInfNFe infNFe, DocumentoFiscalXml documentoFiscal);

        DocumentoFiscalXml ParserItensNFe(TNFeInfNFe infNFe, DocumentoFiscalXml documentoFiscal, ProcessamentoNotaFiscal processamentoNotaFiscal);

        Parceiro RecuperarParceiroNFe(TNFeInfNFe infNFe, Companhia companhia);        


        DocumentoFiscalXml ParserCabecalhoNFe(RecebimentoAutomatico.Model.NFe.v3.TNFeInfNFe infNFe, ProcessamentoNotaFiscal processamentoNotaFiscal, EstabelecimentoFiscal estabelecimentoFiscal);

        DocumentoFiscalXml ParserValoresNFe(RecebimentoAutomatico.Model.NFe.v3.TNFeInfNFe infNFe, DocumentoFiscalXml documentoFiscal);

        DocumentoFiscalXml ParserItensNFe(RecebimentoAutomatico.Model.NFe.v3.TNFeInfNFe infNFe, DocumentoFiscalXml documentoFiscal, ProcessamentoNotaFiscal processamentoNotaFiscal);

        Parceiro RecuperarParceiroNFe(RecebimentoAutomatico.Model.NFe.v3.TNFeInfNFe infNFe, Companhia companhia);

        /// <summary>
        /// Takes only the Id string, while GetChaveCTe below takes the whole infCte object.
        /// </summary>
        string GetChaveNFe(string infNFeId);


        #endregion Metodos Nota NFe

        #region Metodos Nota CTe
        void ParserCTe(TCTeInfCte infCTe, ProcessamentoNotaFiscal processamentoNotaFiscal, IProcessoRecebimentoNotaFiscal processoRecebimentoNotaFiscal);

        void ParserCTe(RecebimentoAutomatico.Model.CTe_v200a.TCTeInfCte infCTe, ProcessamentoNotaFiscal processamentoNotaFiscal, IProcessoRecebimentoNotaFiscal processoRecebimentoNotaFiscal);

        DocumentoFiscalXml ParserCabecalhoCTe(TCTeInfCte infCTe, ProcessamentoNotaFiscal processamentoNotaFiscal, EstabelecimentoFiscal estabelecimentoFiscal);

        DocumentoFiscalXml ParserCabecalhoCTe(RecebimentoAutomatico.Model.CTe_v200a.TCTeInfCte infCTe, ProcessamentoNotaFiscal processamentoNotaFiscal, EstabelecimentoFiscal estabelecimentoFiscal);

        DocumentoFiscalXml ParserValoresCTe(TCTeInfCte infCTe, DocumentoFiscalXml documentoFiscal);

        DocumentoFiscalXml ParserValoresCTe(RecebimentoAutomatico.Model.CTe_v200a.TCTeInfCte infCTe, DocumentoFiscalXml documentoFiscal);

        DocumentoFiscalXml ParserItensCTe(TCTeInfCte infCTe, DocumentoFiscalXml documentoFiscal, ProcessamentoNotaFiscal processamentoNotaFiscal);

        DocumentoFiscalXml ParserItensCTe(RecebimentoAutomatico.Model.CTe_v200a.TCTeInfCte infCTe, DocumentoFiscalXml documentoFiscal, ProcessamentoNotaFiscal processamentoNotaFiscal);

        Parceiro RecuperarParceiroCTe(TCTeInfCte infCTe, Companhia companhia);

        Parceiro RecuperarParceiroCTe(RecebimentoAutomatico.Model.CTe_v200a.TCTeInfCte infCTe, Companhia companhia);

        string GetChaveCTe(TCTeInfCte infCTe);

        string GetChaveCTe(RecebimentoAutomatico.Model.CTe_v200a.TCTeInfCte infCTe);

        #endregion Metodos Nota CTe

    }

    public interface IValidadorNotaFiscal
    {
        /// <summary>
        /// Implementations must assign mensagem, protocolo and status before returning normally, as
        /// C# requires of out parameters; the caller supplies the certificate.
        /// </summary>
        bool Validar(System.Security.Cryptography.X509Certificates.X509Certificate2 certificado,string numeroNotaFiscal, int CodUFNotaFiscal, string UFNotaFiscal, out string mensagem, out string protocolo, out int status);
    }
}
