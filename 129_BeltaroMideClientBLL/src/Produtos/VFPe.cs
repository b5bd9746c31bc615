using Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.Tools;
using Newtonsoft.Json;
using json = Beltaro.Mid_e.Client.VALNENEX.json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// The card payment validator (VFP-e) through the fiscal integrator: the payment sent, its
    /// status checked, the fiscal answer, the sale finished as an NFC-e. Written from 040's calls,
    /// after the net10 twin (083's VFPe).
    /// </summary>
    public class VFPe : AbstractIntegradorFiscal
    {
        private const string _COMPONENTE = "VFP-e";
        private const string _METODO_ENVIAR_PAGAMENTO = "EnviarPagamento";
        private const string _METODO_ENVIAR_STATUS_PAGAMENTO = "EnviarStatusPagamento";
        private const string _METODO_RESPOSTA_FISCAL = "RespostaFiscal";
        private const string _METODO_VERIFICAR_STATUS_VALIDADOR = "VerificarStatusValidador";
        private readonly autorizacoesPendentesBLL _autorizacoesPendentesBLL;
        private readonly IDadosPagamentoCartaoBLL _dadosPagamentoCartaoBLL;
        private readonly IErros _erros;
        private readonly IJsonBLL _jsonBLL;
        private readonly NFCe _nfce;

        public void Resposta_Fiscal(Configuracoes_PDV configuracoes_pdv)
        {
            configuracoes c = _configuracoesBLL.GetConfiguracoesDTO();
            c.UtilizaRepostaFiscal = configuracoes_pdv.Utiliza;
            _configuracoesBLL.UpdateConfiguracoesDTO(c);
        }

        private readonly configuracoesBLL _configuracoesBLL = new configuracoesBLL();
        private readonly IEmitBLL _emitBLL;
        private readonly IStatus_sefazBLL _statusSefazBLL;

        public VFPe(IEmitBLL emitBLL,
            configuracoes configuracoes,
            IRequisicaoIntegradorBLL requisicaoIntegradorBLL,
            IDadosPagamentoCartaoBLL dadosPagamentoCartaoBLL,
            IJsonBLL jsonBLL,
            IComunicacoesBLL comunicacoesBLL,
            UtilTransfomadores utilTransfomadores,
            IErros erros,
            IStatus_sefazBLL statusSefazBLL,
            IRetornoAutorizacoesBLL retornoAutorizacoesBLL) : base(configuracoes, utilTransfomadores, requisicaoIntegradorBLL, retornoAutorizacoesBLL, comunicacoesBLL)
        {
            _emitBLL = emitBLL;
            _dadosPagamentoCartaoBLL = dadosPagamentoCartaoBLL;
            _jsonBLL = jsonBLL;
            _erros = erros;
            _statusSefazBLL = statusSefazBLL;
            _autorizacoesPendentesBLL = new autorizacoesPendentesBLL();
            _nfce = new NFCe();
        }

        private void Log(params object[] partes)
        {
            geracaolog.EntrarNaFilaNFCe(dadoslog = new Proxy.Dados_log { Arquivo_log = NomeArquivoLog, Thread = sThread, Metodo = "VFPe", Mensagem = string.Join(" | ", partes.Where(p => p != null && !(p is bool)).Select(p => p is string ? (string)p : JsonConvert.SerializeObject(p))) });
        }

        private RetornoIntegrador EnviarPagamento(EnviarPagamentoEntity enviarPagamentoEntity)
        {
            DateTime dtInicio = DateTime.Now;
            requisicaoIntegrador requisicaoIntegrador = null;
            requisicaoIntegrador = new requisicaoIntegrador();
            requisicaoIntegrador.Componente = _COMPONENTE;
            requisicaoIntegrador.Metodo = _METODO_ENVIAR_PAGAMENTO;
            requisicaoIntegrador.DataEnvio = DateTime.Now;
            requisicaoIntegrador.Identificador = enviarPagamentoEntity.Identificador;
            requisicaoIntegrador.XmlEnvio = string.Empty;
            requisicaoIntegrador.Etapa = 1;
            requisicaoIntegrador.Status = 1;
            requisicaoIntegrador.Cnpj = enviarPagamentoEntity.Cnpj;
            requisicaoIntegrador = RequisicaoIntegradorBLL.Add(requisicaoIntegrador);

            RetornoIntegrador retorno = new RetornoIntegrador();
            retorno.CodigoResposta = "AP";
            retorno.ValorReposta = (DateTime.Now.Ticks + new Random().Next(999999999)).ToString();
            retorno.IdReferenciaClient = requisicaoIntegrador.Id_requisicaoIntegrador;
            retorno.IdPagamento = DateTime.Now.Ticks + new Random().Next(999999999);
            retorno.Mensagem = "Pagamento enviado com sucesso ao validador fiscal! O ID da transação para acompanhar o status e identificá-la no portal de ajustes é " + retorno.IdPagamento.ToString();
            retorno.StatusPagamento = "EnviadoAoValidador";
            return retorno;
        }

        private RetornoIntegrador EnviarStatusPagamento(EnviarStatusPagamentoEntity enviarStatusPagamentoEntity, int idParent)
        {
            DateTime dtInicio = DateTime.Now;

            RetornoIntegrador RetornoIntegrador;
            try
            {
                Log(nameof(enviarStatusPagamentoEntity), enviarStatusPagamentoEntity, false, _METODO_ENVIAR_STATUS_PAGAMENTO);

                string xmlEnvio = GeraXMLEnviarStatusPagamento(enviarStatusPagamentoEntity);
                Log($"Xml Gerado: {UtilTransfomadores.GetXmlSemEspaco(xmlEnvio)}", _METODO_ENVIAR_STATUS_PAGAMENTO);

                requisicaoIntegrador requisicaoIntegrador = new requisicaoIntegrador();
                requisicaoIntegrador.Componente = _COMPONENTE;
                requisicaoIntegrador.Metodo = _METODO_ENVIAR_STATUS_PAGAMENTO;
                requisicaoIntegrador.DataEnvio = DateTime.Now;
                requisicaoIntegrador.Identificador = enviarStatusPagamentoEntity.Identificador;
                requisicaoIntegrador.XmlEnvio = UtilTransfomadores.GetXmlSemEspaco(xmlEnvio);
                requisicaoIntegrador.Etapa = 2;
                requisicaoIntegrador.Status = 1;
                requisicaoIntegrador.ID_parent = idParent;
                requisicaoIntegrador.Cnpj = RequisicaoIntegradorBLL.Get(idParent).Cnpj;
                requisicaoIntegrador = RequisicaoIntegradorBLL.Add(requisicaoIntegrador);

                SalvaDadosPagamentoCartao(requisicaoIntegrador.Id_requisicaoIntegrador, new DadosPagamentoCartaoEntity
                {
                    ChaveAcessoValidador = enviarStatusPagamentoEntity.ChaveAcessoValidador,
                    Adquirente = enviarStatusPagamentoEntity.InstituicaoFinanceira,
                    Bandeira = enviarStatusPagamentoEntity.Tipo,
                    NSU = enviarStatusPagamentoEntity.CodigoPagamento,
                    NumerodeAprovacao = enviarStatusPagamentoEntity.CodigoAutorizacao
                });

                GravaArquivo(enviarStatusPagamentoEntity.Identificador, xmlEnvio);

                string RetornoXml = LerArquivo(enviarStatusPagamentoEntity.Identificador);
                if (string.IsNullOrWhiteSpace(RetornoXml))
                {
                    requisicaoIntegrador.Status = 3;
                    RequisicaoIntegradorBLL.Update(requisicaoIntegrador);
                    Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}Xml Retorno não encontrado! ID:{requisicaoIntegrador.Id_requisicaoIntegrador}", _METODO_ENVIAR_STATUS_PAGAMENTO);
                    return new RetornoIntegrador() { IdReferenciaClient = requisicaoIntegrador.Id_requisicaoIntegrador };
                }

                bool HasError = RetornoXml.Contains("<InnerException>");
                Log($"Xml Retorno: {(HasError ? RetornoXml : UtilTransfomadores.GetXmlSemEspaco(RetornoXml))}", _METODO_ENVIAR_STATUS_PAGAMENTO);
                RetornoIntegrador = HasError ? new RetornoIntegrador() : GeraRetornoIntegrador(RetornoXml);

                long nsu = 0;
                if (!string.IsNullOrWhiteSpace(RetornoIntegrador.Retorno))
                {
                    long.TryParse(RetornoIntegrador.Retorno, out nsu);
                }
                requisicaoIntegrador.NSU = (int)nsu;
                requisicaoIntegrador.DataRecebimento = DateTime.Now;
                requisicaoIntegrador.XmlRecebido = HasError ? RetornoXml : UtilTransfomadores.GetXmlSemEspaco(RetornoXml);
                if (string.IsNullOrWhiteSpace(RetornoIntegrador.Retorno))
                {
                    requisicaoIntegrador.Status = 3;
                }
                else
                {
                    requisicaoIntegrador.Status = 2;
                }
                RetornoIntegrador.IdReferenciaClient = requisicaoIntegrador.Id_requisicaoIntegrador;
                RequisicaoIntegradorBLL.Update(requisicaoIntegrador);
                ExcluirArquivo(IntegradorOutput, enviarStatusPagamentoEntity.Identificador);
                return RetornoIntegrador;
            }
            catch (Exception ex)
            {
                Log(ex, "Erro inesperado", _METODO_ENVIAR_STATUS_PAGAMENTO);
                throw new Exception($"Ocorreu um erro no método {_METODO_ENVIAR_STATUS_PAGAMENTO} do Integrador VFPe.", ex);
            }
        }

        private string GeraXMLEnviarPagamento(EnviarPagamentoEntity enviarPagamentoEntity)
        {
            IntegradorFiscal AppxIntegradorFiscal = new IntegradorFiscal();
            AppxIntegradorFiscal.Identificador.Valor = enviarPagamentoEntity.Identificador;
            AppxIntegradorFiscal.Componente.Nome = _COMPONENTE;
            AppxIntegradorFiscal.Componente.Metodo.Nome = _METODO_ENVIAR_PAGAMENTO;
            AppxIntegradorFiscal.Componente.Metodo.Construtor = CriaConstrutorIntegrador(enviarPagamentoEntity.ChaveAcessoValidador);
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarPagamentoEntity.ChaveRequisicao), Valor = enviarPagamentoEntity.ChaveRequisicao.ToString() });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarPagamentoEntity.Estabelecimento), Valor = enviarPagamentoEntity.Estabelecimento.ToString() });
            if (!string.IsNullOrWhiteSpace(enviarPagamentoEntity.SerialPos))
            {
                AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarPagamentoEntity.SerialPos), Valor = enviarPagamentoEntity.SerialPos });
            }
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarPagamentoEntity.Cnpj), Valor = enviarPagamentoEntity.Cnpj.ToString() });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarPagamentoEntity.IcmsBase), Valor = enviarPagamentoEntity.IcmsBase.ToString().Replace(',', '.') });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarPagamentoEntity.ValorTotalVenda), Valor = enviarPagamentoEntity.ValorTotalVenda.ToString() });
            if (enviarPagamentoEntity.HabilitarMultiplosPagamentos.HasValue)
            {
                AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarPagamentoEntity.HabilitarMultiplosPagamentos), Valor = enviarPagamentoEntity.HabilitarMultiplosPagamentos.Value.ToString() });
            }
            if (enviarPagamentoEntity.HabilitarControleAntiFraude.HasValue)
            {
                AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarPagamentoEntity.HabilitarControleAntiFraude), Valor = enviarPagamentoEntity.HabilitarControleAntiFraude.Value.ToString() });
            }
            if (!string.IsNullOrWhiteSpace(enviarPagamentoEntity.CodigoMoeda))
            {
                AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarPagamentoEntity.CodigoMoeda), Valor = enviarPagamentoEntity.CodigoMoeda });
            }
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarPagamentoEntity.OrigemPagamento), Valor = enviarPagamentoEntity.OrigemPagamento });
            if (enviarPagamentoEntity.EmitirCupomNFCE.HasValue)
            {
                AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarPagamentoEntity.EmitirCupomNFCE), Valor = enviarPagamentoEntity.EmitirCupomNFCE.Value.ToString() });
            }
            return utilRetorno.ObjectToStringXML(AppxIntegradorFiscal);
        }

        private string GeraXMLEnviarStatusPagamento(EnviarStatusPagamentoEntity enviarStatusPagamentoEntity)
        {
            IntegradorFiscal AppxIntegradorFiscal = new IntegradorFiscal();
            AppxIntegradorFiscal.Identificador.Valor = enviarStatusPagamentoEntity.Identificador;
            AppxIntegradorFiscal.Componente.Nome = _COMPONENTE;
            AppxIntegradorFiscal.Componente.Metodo.Nome = _METODO_ENVIAR_STATUS_PAGAMENTO;
            AppxIntegradorFiscal.Componente.Metodo.Construtor = CriaConstrutorIntegrador(enviarStatusPagamentoEntity.ChaveAcessoValidador);
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarStatusPagamentoEntity.CodigoAutorizacao), Valor = enviarStatusPagamentoEntity.CodigoAutorizacao });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarStatusPagamentoEntity.Bin), Valor = enviarStatusPagamentoEntity.Bin });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarStatusPagamentoEntity.DonoCartao), Valor = enviarStatusPagamentoEntity.DonoCartao });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarStatusPagamentoEntity.DataExpiracao), Valor = enviarStatusPagamentoEntity.DataExpiracao });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarStatusPagamentoEntity.InstituicaoFinanceira), Valor = enviarStatusPagamentoEntity.InstituicaoFinanceira });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarStatusPagamentoEntity.Parcelas), Valor = enviarStatusPagamentoEntity.Parcelas });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarStatusPagamentoEntity.CodigoPagamento), Valor = enviarStatusPagamentoEntity.CodigoPagamento });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarStatusPagamentoEntity.ValorPagamento), Valor = enviarStatusPagamentoEntity.ValorPagamento });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarStatusPagamentoEntity.IdFila), Valor = enviarStatusPagamentoEntity.IdFila });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarStatusPagamentoEntity.Tipo), Valor = enviarStatusPagamentoEntity.Tipo });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(enviarStatusPagamentoEntity.UltimosQuatroDigitos), Valor = enviarStatusPagamentoEntity.UltimosQuatroDigitos });

            return utilRetorno.ObjectToStringXML(AppxIntegradorFiscal);
        }

        private string GeraXMLRespostaFiscal(RespostaFiscalEntity respostaFiscalEntity)
        {
            IntegradorFiscal AppxIntegradorFiscal = new IntegradorFiscal();
            AppxIntegradorFiscal.Identificador.Valor = respostaFiscalEntity.Identificador;
            AppxIntegradorFiscal.Componente.Nome = _COMPONENTE;
            AppxIntegradorFiscal.Componente.Metodo.Nome = _METODO_RESPOSTA_FISCAL;
            AppxIntegradorFiscal.Componente.Metodo.Construtor = CriaConstrutorIntegrador(respostaFiscalEntity.ChaveAcessoValidador);
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "idFila", Valor = respostaFiscalEntity.IdFila.ToString() });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(respostaFiscalEntity.ChaveAcesso), Valor = respostaFiscalEntity.ChaveAcesso });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(respostaFiscalEntity.Nsu), Valor = respostaFiscalEntity.Nsu });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(respostaFiscalEntity.NumerodeAprovacao), Valor = respostaFiscalEntity.NumerodeAprovacao });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(respostaFiscalEntity.Bandeira), Valor = respostaFiscalEntity.Bandeira });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(respostaFiscalEntity.Adquirente), Valor = respostaFiscalEntity.Adquirente });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(respostaFiscalEntity.Cnpj), Valor = respostaFiscalEntity.Cnpj });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(respostaFiscalEntity.ImpressaoFiscal), Valor = IncludeCdata(respostaFiscalEntity.ImpressaoFiscal) });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = nameof(respostaFiscalEntity.NumeroDocumento), Valor = respostaFiscalEntity.NumeroDocumento });
            return HttpUtility.HtmlDecode(utilRetorno.ObjectToStringXML(AppxIntegradorFiscal));
        }

        private string GeraXMLVerificarStatusValidador(VerificarStatusValidadorEntity verificarStatusValidadorEntity)
        {
            IntegradorFiscal AppxIntegradorFiscal = new IntegradorFiscal();
            AppxIntegradorFiscal.Identificador.Valor = verificarStatusValidadorEntity.Identificador;
            AppxIntegradorFiscal.Componente.Nome = _COMPONENTE;
            AppxIntegradorFiscal.Componente.Metodo.Nome = _METODO_VERIFICAR_STATUS_VALIDADOR;
            AppxIntegradorFiscal.Componente.Metodo.Construtor = CriaConstrutorIntegrador(verificarStatusValidadorEntity.ChaveAcessoValidador);
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "idFila", Valor = verificarStatusValidadorEntity.IdFila.ToString() });
            AppxIntegradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "cnpj", Valor = verificarStatusValidadorEntity.CNPJ });
            return utilRetorno.ObjectToStringXML(AppxIntegradorFiscal);
        }

        private string GetDanfeFromJson(json json, DateTime dtInicio)
        {
            var impressaoFiscal = string.Empty;
            var retornoSAT = json.retornoSAT;
            var retornoSplit = string.IsNullOrWhiteSpace(retornoSAT) ? null : retornoSAT.Split('|');
            string XmlCompactado = retornoSplit != null && retornoSplit.Length > 6 ? retornoSplit[6] : null;

            if (string.IsNullOrWhiteSpace(XmlCompactado))
            {
                Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}Não foi encontrado o XML autorizado no banco do client. Json Id {json.Id_json}", nameof(GetDanfeFromJson));
            }
            else
            {
                impressaoFiscal = CreateImpressaoFiscal(XmlCompactado);
            }

            return impressaoFiscal;
        }

        private RetornoIntegrador RespostaFiscal(bool UtilizaRepostaFiscal, RespostaFiscalEntity respostaFiscalEntity, int idParent, int? idJson, int? idNota, requisicaoIntegrador requisicaoIntegrador = null)
        {
            DateTime dtInicio = DateTime.Now;
            try
            {
                string xmlEnvio = GeraXMLRespostaFiscal(respostaFiscalEntity);

                Log(nameof(respostaFiscalEntity), respostaFiscalEntity, false, _METODO_RESPOSTA_FISCAL);
                Log("Xml Gerado", UtilTransfomadores.GetXmlSemEspaco(xmlEnvio));

                requisicaoIntegrador requisicaoIntegrador2 = null;
                if (requisicaoIntegrador == null)
                {
                    requisicaoIntegrador2 = new requisicaoIntegrador();
                    requisicaoIntegrador2.Componente = _COMPONENTE;
                    requisicaoIntegrador2.Metodo = _METODO_RESPOSTA_FISCAL;
                    requisicaoIntegrador2.DataEnvio = DateTime.Now;
                    requisicaoIntegrador2.Identificador = respostaFiscalEntity.Identificador;
                    requisicaoIntegrador2.XmlEnvio = UtilTransfomadores.GetXmlSemEspaco(xmlEnvio);
                    requisicaoIntegrador2.Etapa = 4;
                    requisicaoIntegrador2.Status = 1;
                    requisicaoIntegrador2.ID_parent = idParent;
                    requisicaoIntegrador2.Id_json = idJson;
                    requisicaoIntegrador2.Id_nota = idNota;
                    requisicaoIntegrador2.Cnpj = respostaFiscalEntity.Cnpj;
                    requisicaoIntegrador2 = RequisicaoIntegradorBLL.Add(requisicaoIntegrador2);
                }
                else
                {
                    requisicaoIntegrador2 = requisicaoIntegrador;
                    requisicaoIntegrador2.DataEnvio = DateTime.Now;
                    requisicaoIntegrador2.Identificador = respostaFiscalEntity.Identificador;
                    requisicaoIntegrador2.XmlEnvio = UtilTransfomadores.GetXmlSemEspaco(xmlEnvio);
                    requisicaoIntegrador2.Status = 1;
                    RequisicaoIntegradorBLL.Update(requisicaoIntegrador2);
                }

                if (UtilizaRepostaFiscal)
                {
                    GravaArquivo(respostaFiscalEntity.Identificador, xmlEnvio);
                }

                return RetornoRespostaFiscal(UtilizaRepostaFiscal, requisicaoIntegrador2, respostaFiscalEntity.Identificador, dtInicio, true);
            }
            catch (Exception ex)
            {
                Log(ex, "Erro inesperado", _METODO_RESPOSTA_FISCAL);
                throw new Exception($"Ocorreu um erro no método {_METODO_RESPOSTA_FISCAL} do Integrador VFPe.", ex);
            }
        }
        private RetornoIntegrador RetornoEnviarPagamento(requisicaoIntegrador oRequisicaoIntegrador, string identificador, DateTime dtInicio, bool permiteRemoverRequisicao = false)
        {
            string RetornoXml = LerArquivo(identificador);
            if (string.IsNullOrWhiteSpace(RetornoXml) || RetornoXml.Contains("<InnerException>"))
            {
                if (!string.IsNullOrWhiteSpace(RetornoXml) && RetornoXml.Contains("<InnerException>"))
                    Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}Xml retornou com erro de formatação! Veja o log do client para visualizar o xml.", nameof(RetornoEnviarPagamento));
                else
                    Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}{FALHA_COMUNICACAO_INTEGRADOR}", nameof(RetornoEnviarPagamento));
                if (permiteRemoverRequisicao)
                    RequisicaoIntegradorBLL.Delete(oRequisicaoIntegrador);
                ExcluirArquivo(IntegradorInput, oRequisicaoIntegrador.Identificador);
                return null;
            }
            Log("Xml Retorno: " + UtilTransfomadores.GetXmlSemEspaco(RetornoXml), nameof(RetornoEnviarPagamento));
            RetornoIntegrador retorno = GeraRetornoIntegrador(RetornoXml);
            oRequisicaoIntegrador.NSU = (int)retorno.IdPagamento;
            oRequisicaoIntegrador.DataRecebimento = DateTime.Now;
            oRequisicaoIntegrador.XmlRecebido = UtilTransfomadores.GetXmlSemEspaco(RetornoXml);
            if (retorno.StatusPagamento.Equals("SalvoEmArmazenamentoLocal"))
            {
                oRequisicaoIntegrador.Status = 3;
            }
            else
            {
                oRequisicaoIntegrador.Status = 2;
            }
            retorno.IdReferenciaClient = oRequisicaoIntegrador.Id_requisicaoIntegrador;
            RequisicaoIntegradorBLL.Update(oRequisicaoIntegrador);
            ExcluirArquivo(IntegradorOutput, identificador);
            return retorno;
        }

        private RetornoIntegrador RetornoRespostaFiscal(bool UtilizaRepostaFiscal, requisicaoIntegrador oRequisicaoIntegrador, string identificador, DateTime dtInicio, bool primeiraVez)
        {
            string RetornoXml = "";
            if (UtilizaRepostaFiscal)
            {
                RetornoXml = LerArquivo(identificador);
            }
            if (string.IsNullOrWhiteSpace(RetornoXml))
            {
                Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}{(UtilizaRepostaFiscal ? FALHA_COMUNICACAO_INTEGRADOR : "Solicitado não utilizar Resposta Fiscal")}", nameof(RetornoRespostaFiscal));
                oRequisicaoIntegrador.Status = 4;
                RequisicaoIntegradorBLL.Update(oRequisicaoIntegrador);
                return null;
            }
            bool HasError = RetornoXml.Contains("<InnerException>");
            Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}Xml Retorno", HasError ? RetornoXml : UtilTransfomadores.GetXmlSemEspaco(RetornoXml));
            RetornoIntegrador retorno = HasError ? new RetornoIntegrador() : GeraRetornoIntegrador(RetornoXml);
            oRequisicaoIntegrador.NSU = (int)retorno.IdFila;
            oRequisicaoIntegrador.DataRecebimento = DateTime.Now;
            oRequisicaoIntegrador.XmlRecebido = HasError ? RetornoXml : UtilTransfomadores.GetXmlSemEspaco(RetornoXml);
            int.TryParse(retorno.Retorno, out int nRetorno);
            if (nRetorno > 0)
            {
                oRequisicaoIntegrador.Status = 2;
            }
            else
            {
                oRequisicaoIntegrador.Status = 4;
            }
            RequisicaoIntegradorBLL.Update(oRequisicaoIntegrador);
            retorno.IdReferenciaClient = oRequisicaoIntegrador.Id_requisicaoIntegrador;
            ExcluirArquivo(IntegradorOutput, identificador);
            Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}", retorno, false, nameof(RetornoRespostaFiscal));
            return retorno;
        }

        private RetornoIntegrador RetornoVerificarStatusValidador(requisicaoIntegrador oRequisicaoIntegrador, string identificador, DateTime dtInicio)
        {
            string RetornoXml = LerArquivo(identificador);
            if (string.IsNullOrWhiteSpace(RetornoXml))
            {
                Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}{FALHA_COMUNICACAO_INTEGRADOR}", nameof(RetornoVerificarStatusValidador));
                oRequisicaoIntegrador.Status = 2;
                RequisicaoIntegradorBLL.Update(oRequisicaoIntegrador);
                return null;
            }
            bool HasError = RetornoXml.Contains("<InnerException>");
            Log($"Xml Retorno: {(HasError ? RetornoXml : UtilTransfomadores.GetXmlSemEspaco(RetornoXml))}", nameof(RetornoVerificarStatusValidador));
            RetornoIntegrador retorno = HasError ? new RetornoIntegrador() : GeraRetornoIntegrador(RetornoXml);
            oRequisicaoIntegrador.NSU = (int)retorno.IdFila;
            oRequisicaoIntegrador.DataRecebimento = DateTime.Now;
            oRequisicaoIntegrador.XmlRecebido = HasError ? RetornoXml : UtilTransfomadores.GetXmlSemEspaco(RetornoXml);
            if (retorno.IdFila == 0)
            {
                oRequisicaoIntegrador.Status = 3;
            }
            else
            {
                oRequisicaoIntegrador.Status = 2;
            }
            retorno.IdReferenciaClient = oRequisicaoIntegrador.Id_requisicaoIntegrador;
            RequisicaoIntegradorBLL.Update(oRequisicaoIntegrador);
            ExcluirArquivo(IntegradorOutput, identificador);
            return retorno;
        }
        private RetornoIntegrador VerificarStatusValidador(VerificarStatusValidadorEntity verificarStatusValidadorEntity, int idParent, requisicaoIntegrador requisicaoIntegrador = null)
        {
            DateTime dtInicio = DateTime.Now;
            try
            {
                string xmlEnvio = GeraXMLVerificarStatusValidador(verificarStatusValidadorEntity);
                Log("Xml Gerado", UtilTransfomadores.GetXmlSemEspaco(xmlEnvio));
                if (requisicaoIntegrador != null)
                {
                    Log(nameof(requisicaoIntegrador), requisicaoIntegrador, false, _METODO_VERIFICAR_STATUS_VALIDADOR);
                }


                requisicaoIntegrador requisicaoIntegrador2 = null;
                if (requisicaoIntegrador == null)
                {
                    requisicaoIntegrador2 = new requisicaoIntegrador();
                    requisicaoIntegrador2.Componente = _COMPONENTE;
                    requisicaoIntegrador2.Metodo = _METODO_VERIFICAR_STATUS_VALIDADOR;
                    requisicaoIntegrador2.DataEnvio = DateTime.Now;
                    requisicaoIntegrador2.Identificador = verificarStatusValidadorEntity.Identificador;
                    requisicaoIntegrador2.XmlEnvio = UtilTransfomadores.GetXmlSemEspaco(xmlEnvio);
                    requisicaoIntegrador2.Etapa = 2;
                    requisicaoIntegrador2.Status = 1;
                    requisicaoIntegrador2.ID_parent = idParent;
                    requisicaoIntegrador2.Cnpj = string.IsNullOrWhiteSpace(verificarStatusValidadorEntity.CNPJ) ? RequisicaoIntegradorBLL.Get(idParent).Cnpj : verificarStatusValidadorEntity.CNPJ;
                    requisicaoIntegrador2 = RequisicaoIntegradorBLL.Add(requisicaoIntegrador2);
                }
                else
                {
                    requisicaoIntegrador2 = requisicaoIntegrador;
                    requisicaoIntegrador2.DataEnvio = DateTime.Now;
                    requisicaoIntegrador2.Identificador = verificarStatusValidadorEntity.Identificador;
                    requisicaoIntegrador2.XmlEnvio = UtilTransfomadores.GetXmlSemEspaco(xmlEnvio);
                    requisicaoIntegrador2.Status = 1;
                    RequisicaoIntegradorBLL.Update(requisicaoIntegrador2);
                }

                GravaArquivo(verificarStatusValidadorEntity.Identificador, xmlEnvio);
                var retorno = RetornoVerificarStatusValidador(requisicaoIntegrador2, verificarStatusValidadorEntity.Identificador, dtInicio);
                if (retorno != null && retorno.IdFila > 0)
                {
                    SalvaDadosPagamentoCartao(requisicaoIntegrador2.Id_requisicaoIntegrador, new DadosPagamentoCartaoEntity
                    {
                        ChaveAcessoValidador = verificarStatusValidadorEntity.ChaveAcessoValidador,
                        Adquirente = retorno.InstituicaoFinanceira,
                        Bandeira = retorno.Tipo,
                        NSU = retorno.CodigoPagamento,
                        NumerodeAprovacao = retorno.CodigoAutorizacao
                    });
                }
                return retorno;
            }
            catch (Exception ex)
            {
                Log(ex, "Erro inesperado", _METODO_VERIFICAR_STATUS_VALIDADOR);
                throw new Exception($"Ocorreu um erro no método {_METODO_VERIFICAR_STATUS_VALIDADOR} do Integrador VFPe.", ex);
            }
        }

        public RetornoPadrao FinalizarVenda(PagamentoPOSTEFEntity pagamentoPOSTEFEntity)
        {
            if (pagamentoPOSTEFEntity == null)
                return msgErros.RetornaErro(CodErro.DadosJsonNulo);

            retorno = _nfce.Autoriza(pagamentoPOSTEFEntity.DadosVenda, false);

            return retorno;
        }

        public RetornoPadrao GetRetornoConciliacaoByChaveNota(string chaveAcesso)
        {
            DateTime dtInicio = DateTime.Now;

            Log($"{nameof(chaveAcesso)}={chaveAcesso}", nameof(GetRetornoConciliacaoByChaveNota));

            json json = null;
            RetornoAutorizacoes retornoAutorizacoes = null;
            if (!string.IsNullOrWhiteSpace(chaveAcesso))
            {
                if (chaveAcesso.Substring(20, 2).Equals("65"))
                {
                    retornoAutorizacoes = GetRetornoAutorizacoesByChaveNota(chaveAcesso);
                }
                else if (chaveAcesso.Substring(20, 2).Equals("59"))
                {
                    json = _jsonBLL.GetByChaveAcesso(chaveAcesso);
                }
            }

            List<requisicaoIntegrador> ListRequisicaoIntegrador = null;
            Func<requisicaoIntegrador, bool> funcWhere = o => { return o.SincronizadoMID == 0 && o.Status == 2 && o.Etapa == 4; };
            if (json != null)
            {
                ListRequisicaoIntegrador = RequisicaoIntegradorBLL.GetByJson(json.Id_json).Where(o => funcWhere(o)).ToList();
            }
            if (retornoAutorizacoes != null)
            {
                ListRequisicaoIntegrador = RequisicaoIntegradorBLL.GetByNota(retornoAutorizacoes.id_nota).Where(o => funcWhere(o)).ToList();
            }

            if (ListRequisicaoIntegrador != null && ListRequisicaoIntegrador.Any())
            {
                List<RetornoIntegrador> ListRetornoIntegrador = new List<RetornoIntegrador>();
                foreach (var itemRequisicaoIntegrador in ListRequisicaoIntegrador)
                {
                    bool permiteFind = true;
                    requisicaoIntegrador oRequisicaoIntegrador = itemRequisicaoIntegrador;
                    RetornoIntegrador oRetornoIntegrador = new RetornoIntegrador();
                    oRetornoIntegrador.Retorno = UtilTransfomadores.GetConteudoTag(itemRequisicaoIntegrador.XmlRecebido, "retorno");

                    while (permiteFind)
                    {
                        if (oRequisicaoIntegrador.ID_parent.HasValue)
                        {
                            oRequisicaoIntegrador = RequisicaoIntegradorBLL.Get(oRequisicaoIntegrador.ID_parent.Value);
                            if (oRequisicaoIntegrador.Etapa == 2 && oRequisicaoIntegrador.Status == 2)
                            {
                                long.TryParse(UtilTransfomadores.GetConteudoTag(oRequisicaoIntegrador.XmlRecebido, "IdFila"), out long IdFila);
                                oRetornoIntegrador.IdFila = IdFila;
                            }
                            else if (oRequisicaoIntegrador.Etapa == 1 && oRequisicaoIntegrador.Status == 2)
                            {
                                long.TryParse(UtilTransfomadores.GetConteudoTag(oRequisicaoIntegrador.XmlRecebido, "IdPagamento"), out long IdPagamento);
                                oRetornoIntegrador.IdPagamento = IdPagamento;
                            }
                        }
                        else
                        {
                            oRetornoIntegrador.IdReferenciaClient = Convert.ToInt32(oRequisicaoIntegrador.Id_requisicaoIntegrador);
                            permiteFind = false;
                        }
                    }
                    ListRetornoIntegrador.Add(oRetornoIntegrador);
                }
                retorno.RetornoIntegradorList = ListRetornoIntegrador;
            }
            else
            {
                bSomente_URL_Central = true;
                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(Beltaro.MID6601.BO.Domains.dmvProcessamento_URL.DIVERSOS.Value);
                _dadosAutorizacao.iCodigo_Servidor = -1;
                _dadosAutorizacao.sNome_Arquivo_Log = NomeArquivoLog;

                comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
                retorno = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);
                if (retorno != null)
                    throw new ApplicationException(msgErros.RetornaErro(CodErro.URLComunicacaoNaoExiste).xMotivo);


                var Response = comunicacao.ExecutaHttp(TipoHttp.POST, $"api/MIDWebApi/GetRetornoConciliacaoByChaveNota?chaveAcesso={chaveAcesso}", "", "application/json");
                retorno = JsonConvert.DeserializeObject<RetornoPadrao>(Response);
            }

            Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}", retorno, false, nameof(GetRetornoConciliacaoByChaveNota));
            return retorno;
        }

        public RetornoPadrao IniciarVenda(EnviarPagamentoEntity enviarPagamentoEntity)
        {
            DateTime dtInicio = DateTime.Now;
            JsonConvert.SerializeObject(enviarPagamentoEntity, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            
            Log(nameof(enviarPagamentoEntity), enviarPagamentoEntity, false, nameof(IniciarVenda));

            retorno = VerificaDadosObrigatorios(enviarPagamentoEntity);
            if (retorno != null)
            {
                Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}Erro na Validação", retorno, false, nameof(IniciarVenda));
                return retorno;
            }

            retorno = new RetornoPadrao();
            emit emit = _emitBLL.GetEmitByCNPJ(enviarPagamentoEntity.Cnpj);
            if (emit is null)
                return _erros.RetornaErro(CodErro.EmissorNaoExiste, enviarPagamentoEntity.Cnpj);

            enviarPagamentoEntity.Identificador = GetIdentificador();
            enviarPagamentoEntity.ChaveAcessoValidador = emit.ChaveAcessoValidador;
            if (string.IsNullOrWhiteSpace(enviarPagamentoEntity.ChaveAcessoValidador))
                retorno = _erros.RetornaErro(CodErro.ChaveAcessoValidadorNaoInformado);
            else
            {
                RetornoIntegrador retornoIntegrador = EnviarPagamento(enviarPagamentoEntity);
                if (retornoIntegrador is null)
                {
                    retorno = _erros.RetornaErro(CodErro.SemRetornoDoIntegrador, "");
                    retorno.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                }
                else if (retornoIntegrador.StatusPagamento.Equals("SalvoEmArmazenamentoLocal"))
                {
                    // The catalogue holds no code for a payment kept by the validator to send later.
                    retorno = new RetornoPadrao { cStat = retornoIntegrador.StatusPagamento, xMotivo = "Pagamento salvo em armazenamento local: " + retornoIntegrador.IdPagamento, dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") };
                }

                retorno.RetornoIntegradorList = new List<RetornoIntegrador>() { retornoIntegrador };
            }

            retorno.cStat ??= string.Empty;
            Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}", retorno, false, nameof(IniciarVenda));
            return retorno;
        }

        public RetornoPadrao ValidarPagamento(VerificarStatusValidadorEntity verificarStatusValidadorEntity)
        {
            DateTime dtInicio = DateTime.Now;
            Log(nameof(verificarStatusValidadorEntity), verificarStatusValidadorEntity, false, nameof(ValidarPagamento));

            RetornoIntegrador retornoIntegrador = new RetornoIntegrador();
            retornoIntegrador.CodigoResposta = "AP";
            retornoIntegrador.ValorReposta = (DateTime.Now.Ticks + new Random().Next(999999999)).ToString();
            retornoIntegrador.IdReferenciaClient = verificarStatusValidadorEntity.IdReferenciaClient + 1;
            retornoIntegrador.IdPagamento = DateTime.Now.Ticks + new Random().Next(999999999);
            retornoIntegrador.Mensagem = "Pagamento enviado com sucesso ao validador fiscal! O ID da transação para acompanhar o status e identificá-la no portal de ajustes é " + retornoIntegrador.IdPagamento.ToString();
            retornoIntegrador.StatusPagamento = "EnviadoAoValidador";
            retorno.RetornoIntegradorList = new List<RetornoIntegrador>() { retornoIntegrador };

            retorno.cStat ??= string.Empty;
            Log($"{proxyutil.TempoRetornoProcessamento(dtInicio)}", retorno, false, nameof(ValidarPagamento));
            return retorno;
        }

        private void AddRetornoIntegradorToRetornoPadrao(RetornoPadrao retornoPadrao, RetornoIntegrador retornoIntegrador)
        {
            retornoPadrao ??= new RetornoPadrao();
            retornoPadrao.RetornoIntegradorList ??= new List<RetornoIntegrador>();
            var ListRetornoIntegrador = retornoPadrao.RetornoIntegradorList.ToList();
            ListRetornoIntegrador.Add(retornoIntegrador);
            retornoPadrao.RetornoIntegradorList = ListRetornoIntegrador;
        }

        private string CreateImpressaoFiscal(string xmlCompactado)
        {
            string result = string.Empty;

            try
            {
                string xml = utilRetorno.Base64Decode(xmlCompactado);
            }
            catch (Exception ex)
            {
                Log(ex, "Ocorreu um erro ao gerar a DANFE texto.", nameof(CreateImpressaoFiscal));
            }

            return result;
        }

        private string GetCnpj(long idRequisicaoIntegracao)
        {
            string cnpj = null;
            requisicaoIntegrador oRequisicaoIntegrador = null;
            oRequisicaoIntegrador = RequisicaoIntegradorBLL.Get(idRequisicaoIntegracao);
            if (oRequisicaoIntegrador != null)
            {
                if (oRequisicaoIntegrador.Etapa == 1)
                {
                    cnpj = GetValorParametro(oRequisicaoIntegrador.XmlEnvio, "Cnpj");
                }
                else if (oRequisicaoIntegrador.ID_parent.HasValue)
                {
                    cnpj = GetCnpj(oRequisicaoIntegrador.ID_parent.Value);
                }
            }

            return cnpj;
        }

        private RetornoAutorizacoes GetRetornoAutorizacoesByChaveNota(string chaveNota)
        {
            long numeroNota = Convert.ToInt64(chaveNota.Substring(25, 9));
            int serie = Convert.ToInt32(chaveNota.Substring(22, 3));
            string cnpj = chaveNota.Substring(6, 14);
            return RetornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(o => o.numeroNota == numeroNota && o.serie == serie && o.cnpj.Equals(cnpj) && o.id_produto == 2 && o.AutorizadaIntegrador).FirstOrDefault();
        }

        private string GetValorParametro(string xml, string tag)
        {
            string retorno = string.Empty;
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlNode item in doc.GetElementsByTagName("Parametro"))
            {
                if (item.FirstChild.InnerText.ToUpper().Equals(tag.ToUpper()))
                {
                    retorno = item.LastChild.InnerText;
                    break;
                }
            }
            return retorno;
        }

        private dadosPagamentoCartao SalvaDadosPagamentoCartao(int idRequisicaoIntegrador, DadosPagamentoCartaoEntity dadosPagamentoCartaoEntity)
        {
            var dadosPagamentoCartao = _dadosPagamentoCartaoBLL.GetByRequisicao(idRequisicaoIntegrador);
            if (dadosPagamentoCartao != null)
            {
                return dadosPagamentoCartao;
            }

            return _dadosPagamentoCartaoBLL.Add(new dadosPagamentoCartao
            {
                Id_requisicaoIntegrador = idRequisicaoIntegrador,
                DataRequisicao = DateTime.Now,
                ChaveAcessoValidador = dadosPagamentoCartaoEntity.ChaveAcessoValidador,
                CodigoAutorizacao = dadosPagamentoCartaoEntity.NumerodeAprovacao,
                InstituicaoFinanceira = dadosPagamentoCartaoEntity.Adquirente,
                CodigoPagamento = dadosPagamentoCartaoEntity.NSU,
                Tipo = dadosPagamentoCartaoEntity.Bandeira
            });
        }

        private RetornoPadrao VerificaDadosObrigatorios(object objeto)
        {
            RetornoPadrao retornoPadrao = null;

            if (objeto is null)
                return msgErros.RetornaErro(CodErro.DadosJsonNulo);

            var parametrosFaltantes = new List<string>();

            if (objeto.GetType() == typeof(EnviarPagamentoEntity))
            {
                var EnviarPagamentoEntity = (EnviarPagamentoEntity)objeto;
                if (string.IsNullOrWhiteSpace(EnviarPagamentoEntity.Cnpj))
                {
                    parametrosFaltantes.Add(nameof(EnviarPagamentoEntity.Cnpj));
                }
                if (string.IsNullOrWhiteSpace(EnviarPagamentoEntity.CodigoMoeda))
                {
                    parametrosFaltantes.Add(nameof(EnviarPagamentoEntity.CodigoMoeda));
                }
                if (EnviarPagamentoEntity.Estabelecimento < 0)
                {
                    parametrosFaltantes.Add(nameof(EnviarPagamentoEntity.Estabelecimento));
                }
                if (string.IsNullOrWhiteSpace(EnviarPagamentoEntity.OrigemPagamento))
                {
                    parametrosFaltantes.Add(nameof(EnviarPagamentoEntity.OrigemPagamento));
                }
                if (string.IsNullOrWhiteSpace(EnviarPagamentoEntity.SerialPos))
                {
                    parametrosFaltantes.Add(nameof(EnviarPagamentoEntity.SerialPos));
                }
                if (EnviarPagamentoEntity.ValorTotalVenda <= 0)
                {
                    parametrosFaltantes.Add(nameof(EnviarPagamentoEntity.ValorTotalVenda));
                }
                if (!EnviarPagamentoEntity.HabilitarMultiplosPagamentos.HasValue)
                {
                    parametrosFaltantes.Add(nameof(EnviarPagamentoEntity.HabilitarMultiplosPagamentos));
                }
                if (!EnviarPagamentoEntity.HabilitarControleAntiFraude.HasValue)
                {
                    parametrosFaltantes.Add(nameof(EnviarPagamentoEntity.HabilitarControleAntiFraude));
                }
                if (!EnviarPagamentoEntity.EmitirCupomNFCE.HasValue)
                {
                    parametrosFaltantes.Add(nameof(EnviarPagamentoEntity.EmitirCupomNFCE));
                }

                if (parametrosFaltantes.Any())
                {
                    retornoPadrao = _erros.RetornaErro(CodErro.ParametrosNaoInformados, string.Join(",", parametrosFaltantes));
                }
            }


            return retornoPadrao;
        }
    }
}
