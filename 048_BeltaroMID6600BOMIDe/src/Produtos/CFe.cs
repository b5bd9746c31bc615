/*
 * Persists SAT-issued CF-e documents as MidNotaNfc records and answers later status queries about
 * them. ConstroiProduto looks up an existing record by id or by issuer, number range and series.
 * It then either inserts a new record built by CriaMidNotaNFC with the SAT authorization data,
 * optionally exporting its XML to cloud storage, or refreshes the status of the existing one.
 * ProcuraMidNotaEspecifica reloads the record into a field, and for a consultation ValidaOperacao
 * hands back the stored status by throwing a RetornoPadraoException. Status changes are staged on
 * a separate partial object that is created whenever IdNota is set and written by
 * SalvaMidNotaEspecifica; many other interface members throw NotSupportedException.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using System;
using System.Threading;

namespace Beltaro.MID6600.BO.MIDe.Produtos
{
    /// <summary>
    /// CF-e implementation of IOperacoesProduto. Fields used below but not declared here, such as
    /// _idNota, _existeMidNota, sThread, sNome_Arquivo_Log, xmlEmpacotado and
    /// devolveXmlAutorizacao, are inherited from AbstractNota.
    /// </summary>
    public class CFe : AbstractNota, IOperacoesProduto
    {
        /// <summary>
        /// Issuer registration data. Its IdCadastro and IdGpecon identify the record owner in the
        /// lookup and the insert, so it must be non-null before ConstroiProduto runs.
        /// </summary>
        private DadosCadastraisTerceiro _terceiro;
        private MensagensRetorno _mensagemRetorno = new MensagensRetorno();
        private Util _util = new Util();

        // Garantir que o objeto não será criado antes de pesquisar e existir uma nota
        private MidNotaNfc clsNotaNFC;
        /// <summary>
        /// Sparse update object holding only IdNota plus whatever the Atualiza methods set. It
        /// stays null until IdNota is assigned, so those methods throw NullReferenceException if
        /// called first.
        /// </summary>
        private MidNotaNfc clsNotaNFCaAtualizar;

        /// <summary>
        /// Defaults to the CF-e model code from dmvLxModeloNF; the ModeloNF setter can overwrite
        /// it.
        /// </summary>
        private string _ModeloNF = dmvLxModeloNF._CFE.Value;

        #region DadosUsoInterno
        //Usado para informar para o metodo SalvaMidNotaPai se deverá atualizar a data da base de dados
        public bool SalvarDataHoraAutorizacao { get; set; }
        /// <summary>
        /// Reception and return times consumed by SalvaMidNotaPaiEspecifica. DataHoraRec must be
        /// set by the caller, while DataHoraRet is overwritten there with the database time.
        /// </summary>
        public DateTime DataHoraRec { get; set; }
        public DateTime DataHoraRet { get; set; }
        //Usado para saber quais datas e horas deverão ser atualizadas anteriormente:
        public TipoDataHoraRecRet TipoDataHora { get; set; }
        #endregion

        /// <summary>
        /// Fixes the product type to CFe. IdNota is not set here, so the staged-update object is
        /// still null after construction.
        /// </summary>
        public CFe(DadosCadastraisTerceiro terceiro)
        {
            _terceiro = terceiro;
            _tipoProduto = TipoProduto.CFe; 
        }


        #region interface

        public int IdNota
        {
            get
            {
                return _idNota;
            }

            set
            {
                _idNota = value;
                // Each assignment discards any staged status changes and starts a fresh update
                // object bound to the new id. ConstroiProduto relies on this when it adopts the id
                // of a record found by number and series.
                clsNotaNFCaAtualizar = new MidNotaNfc { IdNota = _idNota };
            }
        }

        public TipoProduto TipoProduto
        {
            get
            {
                return this._tipoProduto;
            }
        }

        public DadosCadastraisTerceiro Terceiro
        {
            get
            {
                return _terceiro;
            }

            set
            {
                _terceiro = value;
            }
        }

        /// <summary>
        /// Set by ConstroiProduto from the database lookup, where it chooses between the insert
        /// branch and the update branch.
        /// </summary>
        public bool PreExisteMidNota
        {
            get
            {
                return _existeMidNota;
            }

            set
            {
                _existeMidNota = value;
            }
        }

        public string ModeloNF
        {
            get
            {
                return _ModeloNF;
            }

            set
            {
                _ModeloNF = value;
            }
        }

        /// <summary>
        /// Criação do Produto de acordo com os parametros passados
        /// </summary>
        /// <param name="dadosFiscais"></param>
        /// <param name="urlDanfe"></param>
        /// <param name="urlChave"></param>
        /// <returns></returns>
        public void ConstroiProduto(DadosFiscais dadosFiscais, string urlDanfe = null, string urlChave = null)
        {
            try
            {
                // This local variable hides the clsNotaNFC field, so this method leaves the field
                // untouched; only ProcuraMidNotaEspecifica loads it.
                MidNotaNfc clsNotaNFC = null;

                using (MidNotaNfcRules mdNotaNFCRules = new MidNotaNfcRules())
                {
                    // The first lookup is by the current id. An id with no matching record finds
                    // nothing and falls through to the search by document data.
                    PreExisteMidNota = (mdNotaNFCRules.GetNotaNFC(_idNota) != null);

                    if (!PreExisteMidNota)
                    {
                        // The second lookup is by issuer, first and last number, and formatted
                        // series. An empty nNFFinal makes the range a single number, and series 12
                        // is searched as S00012, the same format CriaMidNotaNFC stores.
                        MidNotaNfc clsNotaTmp = mdNotaNFCRules.GetNotaNFC(null, _terceiro.IdCadastro, dadosFiscais.nNF, (!dadosFiscais.nNFFinal.IsNullOrEmpty() ? dadosFiscais.nNFFinal : dadosFiscais.nNF), "S" + dadosFiscais.serie.ToString().PadLeft(5, '0'));
                        if (clsNotaTmp != null)
                        {
                            PreExisteMidNota = true;
                            // Adopting the found id here matters because CriaMidNotaNFC copies
                            // _idNota into the record that the update branch writes.
                            IdNota = clsNotaTmp.IdNota;
                        }
                    }
                }

                // Built before the branch so insert and update share the common fields; each
                // branch then adds its SAT-specific values.
                clsNotaNFC = CriaMidNotaNFC(dadosFiscais, dadosFiscais.chaveAcessoMid, dadosFiscais.lxStatusNota);

                if (!PreExisteMidNota)
                {
                    // Caps the SAT status text at 250 characters before it is copied to
                    // DescrStatus on this insert path. SalvaMidNotaEspecifica applies the same cap
                    // to staged text.
                    if (!string.IsNullOrEmpty(dadosFiscais.Descricao_Status_SAT) && dadosFiscais.Descricao_Status_SAT.Length > 250)
                        dadosFiscais.Descricao_Status_SAT = dadosFiscais.Descricao_Status_SAT.Substring(0, 250);
                    clsNotaNFC.XmlDistribuicao = dadosFiscais.xmlCompleto_Distribuicao_SAT;

                    // Authorization time and return time both take the SAT timestamp.
                    // DateTime.Parse throws on an empty or malformed string, and the outer catch
                    // logs that and rethrows it.
                    clsNotaNFC.DataHoraAutorizacao = DateTime.Parse(dadosFiscais.dhAutorizacao_SAT);
                    clsNotaNFC.DataHoraRetorno = DateTime.Parse(dadosFiscais.dhAutorizacao_SAT);
                    clsNotaNFC.Qrcode = dadosFiscais.xURLDanfe_SAT;
                    clsNotaNFC.CodStatus = dadosFiscais.Status_SAT;
                    clsNotaNFC.DescrStatus = dadosFiscais.Descricao_Status_SAT;
                    clsNotaNFC.LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.NORMAL_SINCRONO.Value);

                    // The record is inserted before any export, so a failed upload below still
                    // leaves the note stored with its XML in the database.
                    MidNotaNfcRules.InsertNotaNFC(clsNotaNFC);

                    if (_util.ExportacaoImediataXmlSAT())
                    {
                        try
                        {
                            bool stripedXml = false;
                            // The storage key is the MID access key when present, otherwise the
                            // received key.
                            var uploadNotaData = new UploadNotaData { Cnpj = dadosFiscais.CNPJ, ChaveNota = !dadosFiscais.chaveAcessoMid.IsNullOrEmpty() ? dadosFiscais.chaveAcessoMid : dadosFiscais.chaveAcessoRecebida, StatusNota = (short)clsNotaNFC.LxStatusNota, Xml = clsNotaNFC.XmlDistribuicao };
                            var xmlExportPath = new IntegracaoS3Repository().UploadNota(uploadNotaData);
                            // The repository sets ShouldDeleteXmlOnDB during upload. When it is
                            // true and a path came back, the database copy of the XML is blanked
                            // and only XmlExportPath is kept, which ProcuraMidNotaEspecifica later
                            // uses to download it.
                            stripedXml = uploadNotaData.ShouldDeleteXmlOnDB;
                            if (!string.IsNullOrEmpty(xmlExportPath))
                            {
                                clsNotaNFC.XmlExportPath = xmlExportPath;
                                if (stripedXml) clsNotaNFC.XmlDistribuicao = "";
                                MidNotaNfcRules.UpdateNotaNFC(clsNotaNFC);
                            }
                        }
                        catch (Exception e)
                        {
                            // Export errors are logged and swallowed, so the already inserted note
                            // is not reported as failed.
                            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Produtos.CFe.ConstroiProduto", "Erro ao exportar CFe para o repositório na nuvem.", e.ToString(), true, sNome_Arquivo_Log, "");
                        }
                    }
                }
                else
                {
                    // For a pre-existing record only the status, description and QR code are
                    // refreshed. Unlike the insert branch, the SAT timestamp is stored as
                    // cancellation time and return time, and only when it is non-empty.
                    clsNotaNFC.CodStatus = dadosFiscais.Status_SAT;
                    clsNotaNFC.DescrStatus = dadosFiscais.Descricao_Status_SAT;
                    clsNotaNFC.Qrcode = dadosFiscais.xURLDanfe_SAT;
                    if (dadosFiscais.dhAutorizacao_SAT != "")
                    {
                        clsNotaNFC.DataHoraCancelamento = DateTime.Parse(dadosFiscais.dhAutorizacao_SAT);
                        clsNotaNFC.DataHoraRetorno = DateTime.Parse(dadosFiscais.dhAutorizacao_SAT);
                    }

                    MidNotaNfcRules.UpdateNotaNFC(clsNotaNFC);
                }


                try
                {
                    //Atualiza tabela de consulta sefaz (legado)
                    if (_terceiro.Token_Valido)
                    {
                        // Legacy per-issuer SAT entry keyed by registration, SAT serial number and
                        // emission date. It runs only for a valid token, and any error is logged
                        // without interrupting the operation.
                        MidSatRules clsMidSat = new MidSatRules();
                        clsMidSat.AddOrUpdate(_terceiro.IdCadastro, dadosFiscais.nserieSAT, clsNotaNFC.NfEmissao.Date, _terceiro.IdGpecon);
                    }
                }
                catch (Exception e2)
                {
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Produtos.CFe.ConstroiProduto", "Erro ao Criar Tabela de Consulta Sefaz", e2.ToString(), true, sNome_Arquivo_Log, "");
                }



            }
            catch (RetornoPadraoException e)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Produtos.CFe.ConstroiProduto", "Erro", e.RetornoPadrao, true, sNome_Arquivo_Log, "");
                // Rethrows a new exception carrying the same RetornoPadrao, so callers still
                // receive the structured status after it is logged.
                throw new RetornoPadraoException(e.RetornoPadrao);
            }
            catch (Exception e)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Produtos.CFe.ConstroiProduto", "Erro", e.ToString(), true, sNome_Arquivo_Log, "");
                // Other errors are logged and rethrown unchanged.
                throw;
            }
        }


        private string RetornaXmlCompactado(MidNotaNfc nota)
        {
            string xmlCompactado;
            // XML is returned only when SetDevolveXmlAutorizacao enabled it; otherwise the method
            // yields null.
            if (devolveXmlAutorizacao)
            {

                try
                {
                    // Prefers the distribution XML and falls back to the received XML. Any
                    // encoding error yields null instead of failing the consultation.
                    xmlCompactado = utilcomunicacao.EncodeToZIP(((!nota.XmlDistribuicao.IsNullOrEmpty()) ? nota.XmlDistribuicao : nota.XmlRecebido));
                }
                catch (Exception)
                {
                    xmlCompactado = null;
                }

                return xmlCompactado;
            }
            return null;

        }

        /// <summary>
        /// There is no inutilization flow for CF-e here. This member and the others that throw
        /// NotSupportedException must not be called for this product.
        /// </summary>
        public void ConstroiProdutoInutilizacao(DadosFiscais dadosFiscais)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Criar um objeto registro de Mid Nota NFC a partir dos dados fiscais.
        /// </summary>
        /// <param name="dadosFiscais"></param>
        /// <param name="chaveAcessoMid"></param>
        /// <param name="lxStatusNota"></param>
        /// <returns></returns>
        private MidNotaNfc CriaMidNotaNFC(DadosFiscais dadosFiscais, string chaveAcessoMid, byte lxStatusNota)
        {
           
            MidNotaNfc clsNotaNFC = new MidNotaNfc();
            clsNotaNFC.IdNota = this._idNota;
            clsNotaNFC.IdCadastro = _terceiro.IdCadastro;
            clsNotaNFC.IdGpecon = _terceiro.IdGpecon;            
            clsNotaNFC.ChaveAcessoRecebida = dadosFiscais.chaveAcessoRecebida;
            clsNotaNFC.ChaveAcessoMid = chaveAcessoMid;
            clsNotaNFC.NfNumero = dadosFiscais.nNF;
            clsNotaNFC.NfNumeroFinal = !dadosFiscais.nNFFinal.IsNullOrEmpty() ? dadosFiscais.nNFFinal : dadosFiscais.nNF;
            // NfEmissao keeps the clock time written in dhEmi and drops its UTC offset, because
            // DateTimeOffset.DateTime returns the unadjusted value.
            clsNotaNFC.NfEmissao = DateTimeOffset.Parse(dadosFiscais.dhEmi).DateTime;
            clsNotaNFC.NfSerie = "S" + dadosFiscais.serie.ToString().PadLeft(5, '0');
            clsNotaNFC.NfEmailTerceiro = dadosFiscais.email;
            clsNotaNFC.LxStatusNota = lxStatusNota;
            // Reception time falls back to the current local time when the fiscal data has none or
            // holds DateTime.MinValue.
            clsNotaNFC.DataHoraRecepcao = (!dadosFiscais.DataHoraRecepcao.IsNullOrEmpty() && dadosFiscais.DataHoraRecepcao != DateTime.MinValue) ? (DateTime)dadosFiscais.DataHoraRecepcao : DateTime.Now;
            clsNotaNFC.XmlRecebido = dadosFiscais.xmlCompleto;
            clsNotaNFC.JustificativaContingencia = dadosFiscais.xJust;
            // A null dhCont leaves the contingency time null. Any other value is parsed with its
            // offset dropped, like the emission date.
            clsNotaNFC.DataHoraContingencia = dadosFiscais.dhCont != null ? DateTimeOffset.Parse(dadosFiscais.dhCont).DateTime : (DateTime?)null;
            // New records start as not processed by the fiscal hub, with CheckSefaz set.
            clsNotaNFC.LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value);
            clsNotaNFC.NumeroSerieSat = dadosFiscais.nserieSAT;
            clsNotaNFC.CheckSefaz = true;
            return clsNotaNFC;
        }


        /// <summary>
        /// Procura as entradas de MidNota e MidNotaNFCe, buscando registros especificos da nota
        /// </summary>
        /// <param name="tipoOperacao"></param>
        /// <param name="dadosFiscais"></param>
        /// <param name="permiteInutilizarContingencia"></param>
        /// <param name="forcaConsultaNotaRejeitada"></param>
        /// <param name="consultaExterna"></param>
        public void ProcuraMidNotaEspecifica(TipoOperacao tipoOperacao, DadosFiscais dadosFiscais, bool permiteInutilizarContingencia, bool forcaConsultaNotaRejeitada = false, bool consultaExterna = false)
        {
            // Garantir que existe uma nota fiscal
            clsNotaNFC = MidNotaNfcRules.GetNotaNFC(new MidNotaNfc { IdNota = this._idNota });
            // Loads the field that ValidaOperacao and DataEmissao read. An unknown id ends the
            // call with a NotaNaoEncontrada status exception.
            if (clsNotaNFC == null)
                throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.NotaNaoEncontrada));

            try
            {
                var tcsparametros = new TcsParametrosRules();

                if (tcsparametros.UsaS3Repository())
                {
                    // When the S3 repository is in use, the XML is fetched using the stored XML
                    // and the export path. If this throws, the error is logged and the record
                    // keeps the XML it was loaded with.
                    clsNotaNFC.XmlDistribuicao = new IntegracaoS3Repository().DownloadNota(clsNotaNFC.XmlDistribuicao, clsNotaNFC.XmlExportPath);
                }
            }
            catch (Exception e)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Produtos.CFe.ProcuraMidNotaEspecifica", "Não foi possível instanciar o S3 Repository", e.ToString(), true, sNome_Arquivo_Log, "");
            }

            // Faz as verificações, se o status da nota esta ok

            ValidaOperacao(tipoOperacao,permiteInutilizarContingencia);
        }


        /// <summary>
        /// Validar se a nota pode ser lançada no SEFAZ
        /// </summary>
        /// <param name="tipoOperacao">Tipo da Operação a executar.</param>
        private void ValidaOperacao(TipoOperacao tipoOperacao, bool bGeraDanfe)
        {
            //Resgata status MID e retorna mensagens
            if (tipoOperacao == TipoOperacao.Consulta)
            {                
                // For a consultation, the stored record is turned into a status reply; other
                // operation types return without any check. The two-argument RetornoStatusNota is
                // not the one-argument member below, which throws.
                RetornoPadrao retorno = RetornoStatusNota(clsNotaNFC, false);
                retorno.cStat = clsNotaNFC.CodStatus;
                retorno.xMotivo = clsNotaNFC.DescrStatus;
                retorno.xUrlDanfe = clsNotaNFC.Qrcode;
                retorno.XmlCompactado = RetornaXmlCompactado(clsNotaNFC);
                // The authorization time goes through its string form and back, then is formatted
                // as date, time and UTC offset; the offset is the local time zone's.
                retorno.dhRetorno = DateTime.Parse(clsNotaNFC.DataHoraAutorizacao.ToString()).ToString("yyyy-MM-ddTHH:mm:sszzz");

                // For the stored status code 07000 with a MID key present, the reply also carries,
                // as xURLDanfeAutorizacao, the QR code of the record whose received key matches.
                if (retorno.cStat == "07000")
                {
                    if (!clsNotaNFC.ChaveAcessoMid.IsNullOrEmpty())
                    {
                        var midNotaNfc = MidNotaNfcRules.GetNotaNFC(new MidNotaNfc { ChaveAcessoRecebida = clsNotaNFC.ChaveAcessoRecebida });
                        retorno.xURLDanfeAutorizacao = midNotaNfc.Qrcode;
                        
                    }

                }

                // Callers receive the reply through this exception, so a consultation never
                // returns normally.
                throw new RetornoPadraoException(retorno);
            }

        }

        public bool ExisteMidNotaEspecifica()
        {
            throw new NotSupportedException();
        }

        public void AtualizaNotaAprovada(TipoOperacaoEnum enumTipoOperacao, RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico, int? idNotaCC, string RetornoCancelamento, bool operacaoConsulta = false)
        {
            throw new NotSupportedException();
        }

        public void AtualizaLxStatusNota(byte lxStatusNota)
        {
            // The change is only staged; nothing reaches the database until
            // SalvaMidNotaEspecifica.
            this.clsNotaNFCaAtualizar.LxStatusNota = lxStatusNota;
        }

        public void AtualizaProtocoloEpec(string protocolo)
        {
                // Stored as the authorization protocol on the staged record and saved with the
                // other staged changes.
                clsNotaNFCaAtualizar.ProtocoloAutorizacao = protocolo;
        }

        public void AtualizaCodStatusDescrStatus(string codStatus, string descStatus)
        {
            this.clsNotaNFCaAtualizar.CodStatus = codStatus;
            this.clsNotaNFCaAtualizar.DescrStatus = descStatus;
        }

        public void AtualizaQrCode(string qrcode)
        {
            throw new NotSupportedException();
        }

        public void AtualizaXmlDistribuicaoAutorizacao(MidServico clsServico, string xmlEnvio, string xmlRetorno = null)
        {
            throw new NotSupportedException();            
        }

        public void SalvaMidNotaEspecifica()
        {
            // Trims the staged description to 250 characters, matching the cap applied on insert.
            if (this.clsNotaNFCaAtualizar.DescrStatus != null && this.clsNotaNFCaAtualizar.DescrStatus.Length > 250)
                this.clsNotaNFCaAtualizar.DescrStatus = this.clsNotaNFCaAtualizar.DescrStatus.Substring(0, 250);

            MidNotaNfcRules.UpdateNotaNFC(this.clsNotaNFCaAtualizar);
            // After the update, the staged object is replaced with a fresh one for the same id, so
            // later saves send only newly set values.
            this.clsNotaNFCaAtualizar = new MidNotaNfc { IdNota = this._idNota };
        }

        public string BuscaXmlRecebido()
        {
            throw new NotSupportedException();
        }

        public string BuscaXmlDistribuicao()
        {
            throw new NotSupportedException();
        }

        public string BuscaCodStatus()
        {
            throw new NotSupportedException();
        }

        public string BuscaProtocoloAutorizacao()
        {
            throw new NotSupportedException();
        }

        public byte BuscaLxStatusNota()
        {
            throw new NotSupportedException();
        }

        public RetornoPadrao RetornoStatusNota(bool retornaStatusSefaz)
        {
            throw new NotSupportedException();
        }


        public string BuscaTagEspecifica(ref TipoOperacaoEnum enumTipoOperacao, string xml)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Utilizado nas transmissões, para retornar o tipo de serviço específico
        /// </summary>
        /// <param name="tpEmis"></param>
        /// <param name="dadosServico"></param>
        /// <returns></returns>
        public int RetornaServicoEnvioNota(int tpEmis, DadosServico dadosServico)
        {
           
            // The tpEmis parameter is ignored; CF-e always uses the batch-send service detail id.
            return dadosServico.IdServDetEnvioLote;
        }

        /// <summary>
        /// Utilizado nas transmissões, para retornar o status específico da nota emitida
        /// </summary>
        /// <param name="tpEmis"></param>
        /// <returns></returns>
        public byte RetornaLxStatusLoteEnvioNota(int tpEmis)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reads the field loaded by ProcuraMidNotaEspecifica; before that call this getter throws
        /// NullReferenceException.
        /// </summary>
        public DateTime DataEmissao { get { return this.clsNotaNFC.NfEmissao; } }

        #endregion


        #region Uso Interno

        public string GetXmlEmpacotado()
        {
            return this.xmlEmpacotado;
        }

        public void SetXmlEmpactado(string xmlEmpacotado)
        {
            this.xmlEmpacotado = xmlEmpacotado;
        }

        public void VerificaPodeInutilizar(bool permiteInutilizarContingencia = false)
        {
            throw new NotSupportedException();
        }

        public void VerificaEpecAutorizadaParaEnvio(DadosFiscais dadosFiscais, bool emEpec)
        {
            throw new NotSupportedException();
        }


        public void SetDevolveXmlAutorizacao(bool? devolveXml)
        {
            // Null and false both disable XML return; only an explicit true enables it.
            if (devolveXml == true && devolveXml != null)
            {
                devolveXmlAutorizacao = true;
            }
            else
            {
                devolveXmlAutorizacao = false;
            }
        }

        public bool GetDevolveXmlAutorizacao()
        {
            return devolveXmlAutorizacao;
        }

        public string Thread { get => sThread; set => sThread = value; }
        public string Nome_Arquivo_Log { get => sNome_Arquivo_Log; set => sNome_Arquivo_Log = value; }
        public string Chave_NFe { get => sChave_NFe; set => sChave_NFe = value; }

        public void AtualizaInformacoesDenegada(string protocoloDenegada, string dataHoraDenegada, string xmlLote, string xmlRetorno, MidServico clsServico, RetornoPadrao clsRetornoPadrao)
        {
            throw new NotSupportedException();
        }


        public bool ForcarGravacaoNota { get => bForcarGravacaoNota; set => bForcarGravacaoNota = value; }

        public void AtualizaLxTipoAutorizacao(byte lxTipoAutorizacao)
        {
            // Does nothing for CF-e. The authorization type is set once, on insert in
            // ConstroiProduto.
            return;
        }

        public void SalvaMidNotaPaiEspecifica()
        {
            // Runs only when the caller enabled SalvarDataHoraAutorizacao. The return time is
            // taken from the database clock at save time.
            if (SalvarDataHoraAutorizacao)
            {
                DataHoraRet = Funcoes.GetDateTimeBD();
                MidNota mdnota = new MidNota { IdNota = this._idNota };
                mdnota = new MidNotaRules().GetNota(mdnota);
                // Nothing is written if the parent note is missing or DataHoraRec was never set.
                if (mdnota != null && DataHoraRec != DateTime.MinValue && DataHoraRet != DateTime.MinValue)
                {
                    // TipoDataHora picks which pair of reception and return columns receives the
                    // times. For a value outside these four, UpdateNota still runs with the note
                    // unchanged.
                    if (TipoDataHora == TipoDataHoraRecRet.Autorizacao)
                    {
                        mdnota.DataHoraRecAutorizacao = DataHoraRec;
                        mdnota.DataHoraRetAutorizacao = DataHoraRet;
                    }
                    else if (TipoDataHora == TipoDataHoraRecRet.Cancelamento)
                    {
                        mdnota.DataHoraRecCancelamento = DataHoraRec;
                        mdnota.DataHoraRetCancelamento = DataHoraRet;
                    }
                    else if (TipoDataHora == TipoDataHoraRecRet.Inutilizacao)
                    {
                        mdnota.DataHoraRecInutilizacao = DataHoraRec;
                        mdnota.DataHoraRetInutilizacao = DataHoraRet;
                    }
                    else if (TipoDataHora == TipoDataHoraRecRet.Denegacao)
                    {
                        mdnota.DataHoraRecDenegada = DataHoraRec;
                        mdnota.DataHoraRetDenegada = DataHoraRet;
                    }
                    new MidNotaRules().UpdateNota(mdnota);
                }

            }
        }

        #endregion
    }

}
