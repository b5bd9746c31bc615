/*
 * Contract for sending note XML to a cloud repository. It can work by note id and product type,
 * with or without prepared UploadNotaData, or for SAT notes with the key, status and XML passed in
 * directly. UploadXMLToS3 alone returns a string.
 */
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6600.BO.MIDe.Exceptions;
using Beltaro.MID6600.BO.MIDe.Produtos;
using System;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    public interface ITransferDataToRepositoryResolve
    {
        void TryTransferXmlToCloudRepository(long idNota, Comunicacao.TipoProduto tipoProduto, String logThread = "####", String nomeArquivoLog = "", string diretorio = "");
        void TryTransferXmlToCloudRepositoryNew(long idNota, UploadNotaData uploadNota, Comunicacao.TipoProduto tipoProduto, String logThread = "####", String nomeArquivoLog = "", string diretorio = "");
        void TryTransferXmlSATToCloudRepository(long IdNota, string CNPJ, string ChaveAcessoRecebida, byte LxStatusNota, string XmlDistribuicao, string logThread, string nomeArquivoLog);
        string UploadXMLToS3(UploadNotaData uploadNotaData);
    }
}
