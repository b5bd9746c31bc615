/*
 * Searches the NFC note table for the notes to download as XML, filtering by whichever fields of
 * the item are filled in, and returns them joined to their issuer records. Each filled field
 * narrows the query held in ParametrosNotaNFC. Before the join, PesquisaTerceiro is called with
 * the same item, and the join then reads ParametrosPfj. A nonzero qtd first counts the matching
 * notes and refuses the request when there are more than qtd. The result then goes through a
 * guard-period filter and, when S3 is in use, has missing XML filled in from S3; failures in these
 * last two steps are only logged.
 */
namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS 
{
    using System;
    using System.Web;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.BO.MidNotaDownloadXmlDS;
	using Beltaro.MID6601.BO.Properties;
	using Beltaro.MID6601.EDM;
	using Beltaro.Tools;
	using Beltaro.Data;


    /// <summary>
    /// Processador da classe de contexto de dados do(a) MidNotaDownloadXmlDSDomainService.
    /// </summary>
    public partial class MidNotaDownloadXmlDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
/// <summary> 
        /// Altere o método a seguir para retornar a coleção de notas a serem utilizadas no Download XML
        /// </summary>
        /// <returns>Coleção de Notas.</returns>
        [Invoke(HasSideEffects = true)]
        public IEnumerable<Notas> BuscarNotasNFC(Notas item, int qtd)
        {
            // Every path below either assigns result or throws, so the return at the end always
            // has a value.
            IEnumerable<Notas> result;
            // Any exception in the search, including the record-limit one, is logged by the outer
            // catch and rethrown.
            try
            {
                // The emitter filter IdMidPfj is not in this check, so it narrows the query only
                // when at least one of these other fields is also filled; if none of them is, the
                // whole table is used.
                if (!item.IdGpecon.IsNullOrEmpty() || !item.IdNota.IsNullOrEmpty() || !item.NfNumero.IsNullOrEmpty() || !item.NfNumeroFinal.IsNullOrEmpty() || !item.NfSerie.IsNullOrEmpty() || !item.NfEmissao.IsNullOrEmpty() || !item.NfEmissaoDe.IsNullOrEmpty() || !item.NfEmissaoAte.IsNullOrEmpty() || !item.LxStatusNota.IsNullOrEmpty())
                {
                    // Each filter has the same shape: when ParametrosNotaNFC is still null it
                    // starts from edm.MID_NOTA_NFC, otherwise the new Where is added to the query
                    // it already holds, so all filled fields combine with AND.
                    if (!item.IdGpecon.IsNullOrEmpty())
                    {
                        if (ParametrosNotaNFC == null)
                            ParametrosNotaNFC = edm.MID_NOTA_NFC.Where(f => f.ID_GPECON_FK == item.IdGpecon);
                        else
                            ParametrosNotaNFC = ParametrosNotaNFC.Where(f => f.ID_GPECON_FK == item.IdGpecon);
                    }
                    // Filters by the issuer record, which is the same key the join below uses
                    // against ParametrosPfj.
                    if (!item.IdMidPfj.IsNullOrEmpty())
                    {
                        if (ParametrosNotaNFC == null)
                            ParametrosNotaNFC = edm.MID_NOTA_NFC.Where(f => f.ID_CADASTRO_EMISSOR_FK == item.IdMidPfj);
                        else
                            ParametrosNotaNFC = ParametrosNotaNFC.Where(f => f.ID_CADASTRO_EMISSOR_FK == item.IdMidPfj);
                    }
                    // Filters by note id.
                    if (!item.IdNota.IsNullOrEmpty())
                    {
                        if (ParametrosNotaNFC == null)
                            ParametrosNotaNFC = edm.MID_NOTA_NFC.Where(f => f.ID_NOTA == item.IdNota);
                        else
                            ParametrosNotaNFC = ParametrosNotaNFC.Where(f => f.ID_NOTA == item.IdNota);
                    }
                    // Filters by note number.
                    if (!item.NfNumero.IsNullOrEmpty())
                    {
                        if (ParametrosNotaNFC == null)
                            ParametrosNotaNFC = edm.MID_NOTA_NFC.Where(f => f.NF_NUMERO == item.NfNumero);
                        else
                            ParametrosNotaNFC = ParametrosNotaNFC.Where(f => f.NF_NUMERO == item.NfNumero);
                    }
                    // Filters by the final note number.
                    if (!item.NfNumeroFinal.IsNullOrEmpty())
                    {
                        if (ParametrosNotaNFC == null)
                            ParametrosNotaNFC = edm.MID_NOTA_NFC.Where(f => f.NF_NUMERO_FINAL == item.NfNumeroFinal);
                        else
                            ParametrosNotaNFC = ParametrosNotaNFC.Where(f => f.NF_NUMERO_FINAL == item.NfNumeroFinal);
                    }
                    // Filters by series.
                    if (!item.NfSerie.IsNullOrEmpty())
                    {
                        if (ParametrosNotaNFC == null)
                            ParametrosNotaNFC = edm.MID_NOTA_NFC.Where(f => f.NF_SERIE == item.NfSerie);
                        else
                            ParametrosNotaNFC = ParametrosNotaNFC.Where(f => f.NF_SERIE == item.NfSerie);
                    }
                    // An exact issue date takes precedence: when NfEmissao is set, NfEmissaoDe and
                    // NfEmissaoAte are ignored.
                    if (!item.NfEmissao.IsNullOrEmpty())
                    {
                        if (ParametrosNotaNFC == null)
                            ParametrosNotaNFC = edm.MID_NOTA_NFC.Where(f => f.NF_EMISSAO == item.NfEmissao);
                        else
                            ParametrosNotaNFC = ParametrosNotaNFC.Where(f => f.NF_EMISSAO == item.NfEmissao);
                    }
                    else if (!item.NfEmissaoDe.IsNullOrEmpty() && !item.NfEmissaoAte.IsNullOrEmpty())
                    {
                        // With both bounds set, the range is inclusive at both ends. For example,
                        // De = day 1 and Ate = day 31 keeps notes issued on day 1 and on day 31.
                        if (ParametrosNotaNFC == null)
                            ParametrosNotaNFC = edm.MID_NOTA_NFC.Where(f => f.NF_EMISSAO >= item.NfEmissaoDe && f.NF_EMISSAO <= item.NfEmissaoAte);
                        else
                            ParametrosNotaNFC = ParametrosNotaNFC.Where(f => f.NF_EMISSAO >= item.NfEmissaoDe && f.NF_EMISSAO <= item.NfEmissaoAte);
                    }
                    else if(!item.NfEmissaoDe.IsNullOrEmpty())
                    {
                        // Only a lower bound is set, so the range is open-ended upward.
                        if (ParametrosNotaNFC == null)
                            ParametrosNotaNFC = edm.MID_NOTA_NFC.Where(f => f.NF_EMISSAO >= item.NfEmissaoDe);
                        else
                            ParametrosNotaNFC = ParametrosNotaNFC.Where(f => f.NF_EMISSAO >= item.NfEmissaoDe);
                    }
                    else if (!item.NfEmissaoAte.IsNullOrEmpty())
                    {
                        // Only an upper bound is set, so the range is open-ended downward.
                        if (ParametrosNotaNFC == null)
                            ParametrosNotaNFC = edm.MID_NOTA_NFC.Where(f => f.NF_EMISSAO <= item.NfEmissaoAte);
                        else
                            ParametrosNotaNFC = ParametrosNotaNFC.Where(f => f.NF_EMISSAO <= item.NfEmissaoAte);
                    }

                    // Filters by note status.
                    if (!item.LxStatusNota.IsNullOrEmpty())
                    {
                        if (ParametrosNotaNFC == null)
                            ParametrosNotaNFC = edm.MID_NOTA_NFC.Where(f => f.LX_STATUS_NOTA == item.LxStatusNota);     
                        else
                            ParametrosNotaNFC = ParametrosNotaNFC.Where(f => f.LX_STATUS_NOTA == item.LxStatusNota);
                    }
                }
                else
                {
                    // No search field is filled, so the query is the entire note table, replacing
                    // whatever ParametrosNotaNFC held before.
                    ParametrosNotaNFC = edm.MID_NOTA_NFC;
                }                
                // Runs before the join below, which reads ParametrosPfj.
                PesquisaTerceiro(item);                
                // A qtd of zero means no limit: the joined query is returned without counting or
                // capping.
                if (qtd == 0)
                {
                    // This is an inner join, so a note whose issuer has no match in ParametrosPfj
                    // is left out. A series starting with "S" maps to product 7, "CFe - SAT"; any
                    // other series maps to 2, "NFCe". For the access key, CHAVE_ACESSO_MID is used
                    // unless it is null or empty, in which case CHAVE_ACESSO_RECEBIDA is used.
                    result = (from nota in ParametrosNotaNFC
                              join pfj in ParametrosPfj on nota.ID_CADASTRO_EMISSOR_FK equals pfj.ID_MID_PFJ
                              select new Notas
                              {
                                  IdProduto =  nota.NF_SERIE.Substring(0 , 1) == "S"?7:2,  /* - 7 Nota Fiscal a NFC, 2 Nota Fiscal NFC*/
                                  DescrProduto = nota.NF_SERIE.Substring(0 , 1) == "S"?"CFe - SAT":"NFCe",
                                  IdMidPfj = pfj.ID_MID_PFJ,
                                  RazaoSocialNomeCompleto = pfj.RAZAO_SOCIAL_NOME_COMPLETO,
                                  IdNota = nota.ID_NOTA,
                                  NfNumero = nota.NF_NUMERO,
                                  NfNumeroFinal = nota.NF_NUMERO_FINAL,
                                  NfSerie = nota.NF_SERIE,
                                  NfEmissao = nota.NF_EMISSAO,
                                  IdGpecon = nota.ID_GPECON_FK,
                                  CnpjCpf = pfj.CNPJ_CPF,
                                  LxStatusNota = nota.LX_STATUS_NOTA,
                                  XmlDistribuicao = nota.XML_DISTRIBUICAO,
                                  XmlRecebido = nota.XML_RECEBIDO,
                                  DataHoraCancelamento = nota.DATA_HORA_CANCELAMENTO,
                                  ChaveAcessoRecebida = string.IsNullOrEmpty(nota.CHAVE_ACESSO_MID) ? nota.CHAVE_ACESSO_RECEBIDA : nota.CHAVE_ACESSO_MID,
                                  chkSelecionar = false, 
                                  XmlExportPath = nota.XML_EXPORT_PATH,
                                  DataHoraRecepcao = nota.DATA_HORA_RECEPCAO
                              }
                              );
                }
                else
                {
                    // Holds the number of matching notes, counted before the join with
                    // ParametrosPfj.
                    int result1 = 0;
                    try
                    {
                        // The count runs on the filtered notes alone, so the joined result can
                        // contain fewer rows than result1.
                        result1 = (from nota in ParametrosNotaNFC
                                   select
                                       nota.ID_NOTA
                                       ).Count();
                    }
                    catch (Exception Exc)
                    {
                        // A failing count is rethrown with a Portuguese prefix; the outer catch
                        // then logs it and rethrows it again.
                        throw new Exception("Não foi possivel obter o número total de notas! " + Exc.Message);
                    }

                    // The limit check is strict. With qtd = 500, 500 matching notes pass and 501
                    // throw. The message has no space before the number, so it reads "Excedeu
                    // Limite Registros500".
                    if (result1 > qtd)
                        throw new Exception("Excedeu Limite Registros" + qtd.ToString());
                    
                    // Same projection as the unlimited branch, but capped by Take at qtd rows.
                    result = (from nota in ParametrosNotaNFC
                              join pfj in ParametrosPfj on nota.ID_CADASTRO_EMISSOR_FK equals pfj.ID_MID_PFJ
                              select new Notas
                              {
                                  IdProduto = nota.NF_SERIE.Substring(0, 1) == "S" ? 7 : 2,  /* - 7 Nota Fiscal a NFC, 2 Nota Fiscal NFC*/
                                  DescrProduto = nota.NF_SERIE.Substring(0, 1) == "S" ? "CFe - SAT" : "NFCe",
                                  IdMidPfj = pfj.ID_MID_PFJ,
                                  RazaoSocialNomeCompleto = pfj.RAZAO_SOCIAL_NOME_COMPLETO,
                                  IdNota = nota.ID_NOTA,
                                  NfNumero = nota.NF_NUMERO,
                                  NfNumeroFinal = nota.NF_NUMERO_FINAL,
                                  NfSerie = nota.NF_SERIE,
                                  NfEmissao = nota.NF_EMISSAO,
                                  IdGpecon = nota.ID_GPECON_FK,
                                  CnpjCpf = pfj.CNPJ_CPF,
                                  LxStatusNota = nota.LX_STATUS_NOTA,
                                  XmlDistribuicao = nota.XML_DISTRIBUICAO,
                                  XmlRecebido = nota.XML_RECEBIDO,
                                  DataHoraCancelamento = nota.DATA_HORA_CANCELAMENTO,
                                  ChaveAcessoRecebida = string.IsNullOrEmpty(nota.CHAVE_ACESSO_MID) ? nota.CHAVE_ACESSO_RECEBIDA : nota.CHAVE_ACESSO_MID,
                                  chkSelecionar = false,
                                  XmlExportPath = nota.XML_EXPORT_PATH,
                                  DataHoraRecepcao = nota.DATA_HORA_RECEPCAO
                              }
                              ).Take(qtd);
                }

                // If the guard-period filter throws, the error is only logged and result keeps the
                // unfiltered query.
                try
                {
                    // Aplica daqui pra baixo o filtro de data de guarda
                    result = new Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules().FiltraNotasPorPeriodoDaGuarda(result, 22);
                }
                catch (Exception ex)
                {
                    // Logs under the same key as the other failures in this method, and the search
                    // continues.
                    Beltaro.MID6601.BO.Classes.Util.GravaLog("Portal_MidNotaDownloadXML_BuscarNotasNFC", "Ocorreu um erro ao filtrar as notas por período de guarda." + ex.ToString());
                }
                        
                // A failure anywhere in this S3 step is logged and does not stop the method; notes
                // already updated keep their downloaded XML.
                try
                {
                    //get xml of AWS
                    if (new Beltaro.MID6601.BO.Classes.TcsParametrosRules().UsaS3Repository()) 
                    {
                        // A single repository instance is reused for every note in the loop.
                        var integracaoS3Repository = new Beltaro.MID6601.BO.Classes.IntegracaoS3Repository();
                        // Materializes the query into a list. The XML set on each item in the loop
                        // then stays in the returned list; without this, enumerating the query
                        // again could build new objects without those changes.
                        result = result.ToList();
                        result.Foreach(x => 
                        {
                            // Only notes with no XML are downloaded: either both XML fields are
                            // null or empty, or both contain the empty CDATA marker. A note with
                            // just one field empty is skipped.
                            if ((x.XmlDistribuicao.IsNullOrEmpty() && x.XmlRecebido.IsNullOrEmpty()) || ((x.XmlDistribuicao ?? "").Contains("<![CDATA[]]></XML>") && (x.XmlRecebido ?? "").Contains("<![CDATA[]]></XML>")))
                            {
                                // The first character of the series decides which XML field
                                // receives the download.
                                var ambiente = x.NfSerie.Substring(0, 1);

                                // Only the digits of the access key are kept before the path is
                                // looked up.
                                var key = Beltaro.MID6601.BO.Classes.BeltaroCommons.RemoveNonNumericCharacter(x.ChaveAcessoRecebida);
                                // The key is passed both by ref and by value, so GetSATPath may
                                // change key.
                                var path = integracaoS3Repository.GetSATPath(ref key, key, ambiente);
                                string xml = integracaoS3Repository.DownloadFile(path);

                                // A series starting with "M" fills XmlDistribuicao; any other
                                // series fills XmlRecebido.
                                if (ambiente == "M")
                                    x.XmlDistribuicao = xml;
                                else
                                    x.XmlRecebido = xml;
                            }
                        });
                    }
                }catch(Exception ex)
                {
                    // Logs the S3 failure with its full exception text and continues.
                    Beltaro.MID6601.BO.Classes.Util.GravaLog("Portal_MidNotaDownloadXML_BuscarNotasNFC", "Ocorreu um erro ao tentar se comunicar com o repositório S3."+ex.ToString());
                }
            
            }
            catch (Exception Exc)
            {
                // The full exception text is logged, but the caller only receives a new plain
                // Exception carrying the message, not the original type.
                Beltaro.MID6601.BO.Classes.Util.GravaLog("Portal_MidNotaDownloadXML_BuscarNotasNFC", Exc.ToString());
                throw new Exception(Exc.Message);
            }
            // When no S3 download happened, the result may still be an unexecuted query and runs
            // only when the caller enumerates it.
            return result;
        }

    }
}
