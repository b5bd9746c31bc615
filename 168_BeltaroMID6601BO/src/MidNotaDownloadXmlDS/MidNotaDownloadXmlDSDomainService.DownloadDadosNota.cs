/*
 * Reads the stored XML for one note id and returns it in a Notas object, as an operation the
 * client can invoke. Tipo 1, 2 or 5 selects the MID_NOTA_NFE, MID_NOTA_NFC or MID_NOTA_ENTRADA
 * table. When DataHoraCancelamento is empty, only the note row is read. Otherwise the note is
 * joined with its event table, and an event XML is also returned.
 */
using System;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Data.EntityClient;
using System.Data;
using System.Data.Objects;

using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using System.Data.Entity;


namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    // Implements application logic using the MID6601 context.
    [EnableClientAccess()]
    [MidNotaDownloadXmlDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewMidNotaDownloadXmlDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MidNotaDownloadXmlDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes the RIA Services client send this invoke as a POST rather
        /// than a GET.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public Notas DownloadDadosNota(int idNota, DateTime? DataHoraCancelamento, int tipo)
        {
            // Any failure, including a missing row, reaches the client only as a DomainException
            // that carries the original message text.
            try
            {
                // For a tipo other than 1, 2 or 5, this empty object is returned unchanged.
                Notas notaRetorno = new Notas();
                //Se a data utilizada for nulo vai executar o Método normalmente
                if (DataHoraCancelamento.IsNullOrEmpty())
                {
                    if (tipo == 2)
                    {
                        // SingleOrDefault throws when two rows share the id; when none match,
                        // TblNota is null and the next line throws, which ends up in the catch.
                        var TblNota = edm.MID_NOTA_NFC.Where(a => a.ID_NOTA == idNota).SingleOrDefault();
                        notaRetorno.XmlDistribuicao = TblNota.XML_DISTRIBUICAO;
                    }
                    if (tipo == 1)
                    {
                        var TblNota = edm.MID_NOTA_NFE.Where(a => a.ID_NOTA == idNota).SingleOrDefault();
                        notaRetorno.XmlDistribuicao = TblNota.XML_DISTRIBUICAO;
                        
                    }
                    if (tipo == 5)
                    {
                        var TblNota = edm.MID_NOTA_ENTRADA.Where(a => a.ID_NOTA == idNota).SingleOrDefault();
                        // For entry notes the received XML is returned, not the distribution XML.
                        notaRetorno.XmlRecebido = TblNota.XML_RECEBIDO;
                    }
                }
                else
                {
                    if (tipo == 2)
                    {
                        // This is an inner join, so a note with no event rows gives an empty list
                        // and nothing is filled in; otherwise there is one row per event.
                        var queryNFC = (from a in edm.MID_NOTA_NFC 
                                         join b in edm.MID_NOTA_NFC_EVENTO 
                                         on a.ID_NOTA equals b.ID_NOTA 
                                         where a.ID_NOTA == idNota 
                                         select new { a.XML_DISTRIBUICAO, a.XML_RECEBIDO, b.XML_EVENTO_DISTRIBUICAO }).ToList();
                        if (!queryNFC.Count.IsNullOrEmpty())
                        {
                            // Every row repeats the same note columns, so row 0 gives the note's
                            // distribution XML.
                            notaRetorno.XmlDistribuicao = queryNFC[0].XML_DISTRIBUICAO;
                            // This takes the first event in list order, without checking the event
                            // type.
                            notaRetorno.XmlEventoDistribuicao = queryNFC.Select(f => f.XML_EVENTO_DISTRIBUICAO).FirstOrDefault();
                        }
                    }
                    if (tipo == 1)
                    {
                        var queryNfe = (from a in edm.MID_NOTA_NFE join b in edm.MID_NOTA_NFE_EVENTO on a.ID_NOTA equals b.ID_NOTA where a.ID_NOTA == idNota select new { a.XML_DISTRIBUICAO, a.XML_RECEBIDO, b.XML_EVENTO_DISTRIBUICAO }).ToList();
                        // Index 0 stays in use when no event matches the code below.
                        var idxNFe = 0;
                        // The scan keeps the last match. For example, events with codes X, 110111,
                        // 110111 give idxNFe = 2.
                        for (int i = 0; i < queryNfe.Count; i++)
                        {
                            var TPEvento = BuscaValorTagXmlPorString(queryNfe[i].XML_EVENTO_DISTRIBUICAO, "<tpEvento>", "</tpEvento>");
                            if (TPEvento.Equals("110111"))
                            {
                                idxNFe = i;
                            }
                        }
                        if (!queryNfe.Count.IsNullOrEmpty())
                        {
                            notaRetorno.XmlDistribuicao = queryNfe[idxNFe].XML_DISTRIBUICAO;
                            notaRetorno.XmlEventoDistribuicao = queryNfe[idxNFe].XML_EVENTO_DISTRIBUICAO;
                        }
                    }
                    if (tipo == 5)
                    {
                        // The projection takes only the received XML and the event XML, and it
                        // uses the first event, as tipo 2 does.
                        var queryNfeEntrada = (from a in edm.MID_NOTA_ENTRADA join b in edm.MID_NOTA_ENTRADA_EVENTO on a.ID_NOTA equals b.ID_NOTA where a.ID_NOTA == idNota select new { a.XML_RECEBIDO, b.XML_EVENTO_DISTRIBUICAO }).ToList();
                        if (!queryNfeEntrada.Count.IsNullOrEmpty())
                        {
                            notaRetorno.XmlRecebido = queryNfeEntrada[0].XML_RECEBIDO;
                            notaRetorno.XmlEventoDistribuicao = queryNfeEntrada.Select(f => f.XML_EVENTO_DISTRIBUICAO).FirstOrDefault();
                        }
                    }
                }
                // Retorna o valor de acordo com os parametros
                return notaRetorno;
            }
            catch (Exception ex)
            {
                // Retorna a Exceção
                throw new DomainException(ex.Message);
            }
        }
    }
}
