/*
 * Builds the configuration package that a client receives for one issuer, identified by CNPJ. The
 * method logs the call, checks whether the caller is a registered server user allowed to act for
 * that issuer, and then loads the issuer's registration. It then reads state-level and global
 * settings, product views, SAT signature data, the solution's URL list, certificate validity,
 * municipality, active token and logo into one DadosEmissor. Several rule objects are opened along
 * the way; the parameter rules object is kept open from the settings step until the SAT signature
 * step has finished with it. Any failure is logged and rethrown as a plain Exception that carries
 * only the message.
 */
namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    using MidCadastro = Beltaro.MID6601.BO.MidCadastroDS.MidCadastro;
    using MidCadastroProduto = Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto;
    using MidTokenCadastro = Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro;
    using Beltaro.MID6600.BO.Comunicacao;
    using Beltaro.MID6600.BO.DadosPdvDS;
    using Beltaro.MID6600.BO.MIDe.Common.Enums;
    using Beltaro.MID6601.BO.Classes;
    using Beltaro.MID6601.BO.Domains;
    using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
    using Beltaro.MID6601.BO.MidCadastroDS;
    using Beltaro.MID6601.BO.MidCadastroLogoDS;
    using Beltaro.MID6601.BO.MidCadastroProdutoDS;
    using Beltaro.MID6601.BO.MidServicoDS;
    using Beltaro.MID6601.BO.MidSolucaoDS;
    using Beltaro.MID6601.BO.MidTokenCadastroDS;
    using Beltaro.MID6601.BO.GeoMunicipioDS;
    using Beltaro.MID6601.BO.MidPfjDS;
    using Beltaro.MID6601.BO.VisoesNFCeDS;
    using Beltaro.MID6600.BO.MIDe.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using System.Web;
    using Beltaro.Tools;

    #region Inicializações Adicionadas
    using Newtonsoft.Json;
    
    #endregion

    public partial class MID : InterfaceMID
    {
        #region [Procedures]

        /// <summary>
        /// Processamento do Emissor informando o CNPJ
        /// </summary>
        /// <param name="cnpj"></param>
        /// <param name="Somente_Central"></param>
        /// <returns></returns>
        private DadosEmissor ProcessamentoDadosEmissor(string cnpj, bool Somente_Central, bool bProcessamento_Servidor)
        {
            #region

            // The entry log is written before the try block, so every attempt is recorded with the
            // caller's IP and the CNPJ, including attempts that fail authorization later.
            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessamentoDadosEmissor IP=" + ipAddress, "CNPJ", cnpj, sNome_Arquivo_Log, "");

            #endregion
            // Every exception raised below, including the authorization refusals built from
            // msgRetorno, reaches the catch at the end and is logged there before it is rethrown.
            try
            {
                #region Validacao usuario servidor

                //-> consulta usuario servidor autorizado a processar
                MidSolucaoRules ruleSolucao = new MidSolucaoRules();
                // The lookup uses the CurrentUser header and the caller's IP. A null result means
                // the caller is not a registered server user; the authorization block below relies
                // on that distinction.
                MidSolucaoRules.Usuario_Servidor clsUsuarioServidor = ruleSolucao.Indica_Usuario_Servidor(headers["CurrentUser"], ipAddress);

                #endregion Validacao usuario servidor

                //-> consulta cadastro do emissor e leitura do certificado do mesmo
                using (MidPfjRules rulePfj = new MidPfjRules())
                {
                    #region MidPfj

                    // The issuer must exist both as a PFJ record and as a registration found by
                    // CNPJ. Only midPfj feeds most of the output, while the registration supplies
                    // ChaveAcessoValidador.
                    MidPfj midPfj = rulePfj.GetPfj(new MidPfj { CnpjCpf = cnpj }, true);
                    MidCadastroRules cadastroRules = new MidCadastroRules();
                    MidCadastro emissor = cadastroRules.GetEmissorByCNPJ(cnpj, true);

                    // If either lookup comes back empty, the method stops here with an error
                    // message that includes the CNPJ.
                    if (midPfj.IsNullOrEmpty() || emissor.IsNullOrEmpty())
                        throw new Exception("Emissor não existe. CNPJ=" + cnpj);

                    // This flag becomes true only when a server user passes all three checks
                    // below, and it is exported as Usuario_Servidor.
                    bool solAvancadaEmissor = false;

                    #endregion

                    #region Autorizado a utilizar ?

                    // For a server user the checks run in this order: IP not authorized, a
                    // different solution flagged by the lookup, then a solution id that differs
                    // from the issuer's. The first check that fails throws with its own status
                    // message.
                    if (clsUsuarioServidor != null)
                    {
                        if (clsUsuarioServidor.IP_AUTORIZADO == false)
                            throw new Exception(msgRetorno.RetornoPadrao(StatusMID.IP_nao_Autorizado, ipAddress).xMotivo);
                        else if (clsUsuarioServidor.SOLUCAO_DIFERENTE)
                            throw new Exception(msgRetorno.RetornoPadrao(StatusMID.Solicitar_Solucao_do_Emissor, clsUsuarioServidor.SOLUCAO).xMotivo);
                        else if (clsUsuarioServidor.ID_SOLUCAO != midPfj.IdSolucao)
                        {
                            // If the issuer has no solution id, the refusal message is built with
                            // an empty solution name.
                            string nomeSolucao = "";
                            if (midPfj.IdSolucao.HasValue)
                                nomeSolucao = ruleSolucao.Nome_Solucao(midPfj.IdSolucao.Value);
                            throw new Exception(msgRetorno.RetornoPadrao(StatusMID.Solicitar_Solucao_do_Emissor, nomeSolucao).xMotivo);
                        }

                        // Reaching this line means the server user is authorized for this issuer's
                        // solution.
                        solAvancadaEmissor = true;
                    }
                    else if (bProcessamento_Servidor)
                        throw new Exception(msgRetorno.RetornoPadrao(StatusMID.Acesso_nao_Autorizado).xMotivo);

                    #endregion Autorizado a utilizar ?

                    // The solution rules object is released once authorization is done. A separate
                    // instance is created later to load the URLs.
                    ruleSolucao.Dispose();

                    // This instance stays open until the SAT signature block has finished its
                    // parameter lookups, and it is disposed just after that block.
                    TcsParametrosRules parametrosRule = new TcsParametrosRules();

                    // Both NT rule flags are fixed to true, so UtilizaNovaRegraNT and
                    // UtilizaNovaRegraNT2015_003 are always exported as 1.
                    bool novaRegraNT = true;
                    bool novaRegraNT2015_003 = true;

                    // The settings below are read per state, per CNPJ or globally. Each one is
                    // copied into DadosEmissor, most of them unchanged.
                    bool ambienteHomologacao = util.Ambiente_Homologacao(true);
                    bool permiteContingencia = util.UF_Permite_Contingencia(midPfj.SiglaUf, false);
                    bool permiteNotaServico = util.UF_Permite_Nota_Servico(midPfj.SiglaUf, false);
                    // The NFe and NFCe limits come from the same setting reader and are told apart
                    // only by the second argument.
                    int DiasRetroacaoEmissaoNFe = util.Limite_Dias_Emissao_Nota(midPfj.SiglaUf, 1, false);
                    int DiasRetroacaoEmissaoNFCe = util.Limite_Dias_Emissao_Nota(midPfj.SiglaUf, 2, false);
                    bool permiteCFeSAT = util.UF_Permite_CFe(midPfj.SiglaUf, false);
                    bool hashQRCodeUpper = util.HashQRCodeCaixaAlta(midPfj.SiglaUf, false);

                    // The communication timeout is chosen from the CNPJ, the Gpecon id and the
                    // state together.
                    int timeOut = util.TimeoutComunicao(midPfj.CnpjCpf, midPfj.IdGpecon, midPfj.SiglaUf, false);
                    int TempoNovaConsulta = util.TempoNovaConsulta(false);
                    int qtdNotaContingenciaM0020 = util.QtdNotas_Contingencia_M0020(midPfj.SiglaUf, false);
                    int CicloThreadConsultaCNPJ = util.GetCicloThreadConsultaCNPJ(midPfj.CnpjCpf, midPfj.SiglaUf, false);
                    int CicloThreadProcessoIncompleto = util.GetCicloThreadProcessoIncompleto(midPfj.CnpjCpf, midPfj.SiglaUf, false);
                    int CicloThreadAtualizaStatusSAT = util.GetCicloThreadAtualizaStatusSAT(midPfj.CnpjCpf, midPfj.SiglaUf, false);
                    bool autenticacaoCriptografada = util.AutenticacaoCriptografada(false);
                    string nomeAppMobileUF = util.NomeAppMobileUF(false);
                    int tempoThreadConsultaTempoMedio = util.TempoThreadConsultaTempoMedio(false);
                    double tempoMedioAutorizacaoMaximo = util.TempoMedioAutorizacaoMaximoClient(false);
                    int cicloThreadEnvioTempoMedio = util.CicloThreadEnvioTempoMedio(false);
                    int qtdeEnvioTempoMedio = util.QtdeEnvioTempoMedio(false);
                    int cancelamentoNoServidor = (util.Cancelamento_no_Servidor(false) ? 1 : 0);
                    bool SimulaComunicacaoSEFAZ = util.SimulaComunicacaoSEFAZ(false);
                    bool Utiliza_Integrador_Sefaz = util.UF_Utiliza_Integrador(midPfj.SiglaUf, false);

                    // This NFCe schema version is used later to select the authorization service
                    // whose DANFE URLs are exported.
                    string versaoSchemaCompleta = util.getVersaoSchema(TipoProduto.NFCe.GetHashCode(), midPfj.SiglaUf, midPfj.CnpjCpf, false);

                    //-> Deve retroagir 1 dia. Se a propriedade estiver recebendo valor 0, 
                    //o schema irá fazer validação da retroação.
                    if (DiasRetroacaoEmissaoNFe < 0) DiasRetroacaoEmissaoNFe = (DiasRetroacaoEmissaoNFe * -1);
                    // Negative limits are made positive, so for example -3 becomes 3. Zero and
                    // positive values pass through unchanged.
                    if (DiasRetroacaoEmissaoNFCe < 0) DiasRetroacaoEmissaoNFCe = (DiasRetroacaoEmissaoNFCe * -1);

                    string caracteresInvalidos = util.Caracteres_Invalidos(false);

                    // The caller's Somente_Central argument is replaced by the configured value
                    // before it is used for the URL list below.
                    Somente_Central = util.SomenteURLCentral(false);

                    // Boolean settings are exported as 1 or 0 integers. Permite_CFe_SAT starts at
                    // 0 and is set again after the product rows are read. The state code is looked
                    // up in Util.UF from the state abbreviation.
                    DadosEmissor dadosEmissor = new DadosEmissor
                    {
                        CnpjCpf = midPfj.CnpjCpf,
                        RazaoSocial = midPfj.RazaoSocialNomeCompleto,
                        NomeFantasia = midPfj.NomeFantasiaApelido,
                        Logradouro = midPfj.Logradouro,
                        Numero = midPfj.Numero,
                        Complemento = midPfj.Complemento,
                        Bairro = midPfj.Bairro,
                        UF = midPfj.SiglaUf,
                        Cep = midPfj.Cep,
                        Pais = 1058,
                        xPais = "Brasil",
                        DDD = midPfj.Ddd,
                        Telefone = midPfj.Telefone,
                        InscrEstadual = midPfj.InscrEstadual,
                        InscrMunicipal = midPfj.InscrMunicipal,
                        CNAE = midPfj.Cnae,
                        CRT = midPfj.LxCrt,
                        IdCadastroEmissor = midPfj.IdMidPfj,
                        CodUF = (int)Util.UF[midPfj.SiglaUf],
                        Permite_Contingencia = (permiteContingencia ? 1 : 0),
                        Permite_Nota_Servico = (permiteNotaServico ? 1 : 0),
                        Ambiente_Homologacao = (ambienteHomologacao ? 1 : 0),
                        Permite_CFe_SAT = 0,
                        Dias_Retroacao_Emissao_NFe = DiasRetroacaoEmissaoNFe,
                        Dias_Retroacao_Emissao_NFCe = DiasRetroacaoEmissaoNFCe,
                        UtilizaNovaRegraNT = (novaRegraNT ? 1 : 0),
                        UtilizaNovaRegraNT2015_003 = (novaRegraNT2015_003 ? 1 : 0),
                        DataAlteracao = midPfj.DataAlteracao,
                        Caracteres_Invalidos = caracteresInvalidos,
                        Estado_Utiliza_CFe_SAT = (permiteCFeSAT ? 1 : 0),
                        TimeOut_Comunicacao = timeOut,
                        HashQRCodeUpper = (hashQRCodeUpper ? 1 : 0),
                        Tempo_Nova_Consulta = TempoNovaConsulta,
                        QtdNotasContingencia_M0020 = qtdNotaContingenciaM0020,
                        CicloThreadConsultaCNPJ = CicloThreadConsultaCNPJ,
                        CicloThreadProcessoIncompleto = CicloThreadProcessoIncompleto,
                        CicloThreadAtualizaStatusSAT = CicloThreadAtualizaStatusSAT,
                        Usuario_Servidor = solAvancadaEmissor,
                        Versao_Central = GetVersao_MIDe(),
                        Autenticacao_Criptografada = autenticacaoCriptografada,
                        NomeAppMobileUF = nomeAppMobileUF,
                        MensagemConsultaM0020 = util.GetMensagem_Consulta_M0020(false),
                        CicloThreadTempoMedioAutorizacao = tempoThreadConsultaTempoMedio,
                        TempoMaximoAutorizacao = tempoMedioAutorizacaoMaximo,
                        CicloThreadEnvioTempoMedio = cicloThreadEnvioTempoMedio,
                        QtdeRegistrosEnvioTempoMedio = qtdeEnvioTempoMedio,
                        UtilizaCancelamentoServidor = cancelamentoNoServidor,
                        SimulaComunicacaoSEFAZ = SimulaComunicacaoSEFAZ,
                        Utiliza_Integrador_Sefaz = Utiliza_Integrador_Sefaz ? 1 : 0,
                        ChaveAcessoValidador = emissor.ChaveAcessoValidador
                    };

                    #region Busca a visão do Ambiente e Permite CFe, para o cliente considerar nfce ou cfe

                    // Product rows are read once and used for four things: the NFCe ambient and
                    // contingency data, the SAT flag, the SAT signature branch and the per-product
                    // active list.
                    using (MidCadastroProdutoRules rulesProduto = new MidCadastroProdutoRules())
                    {
                        // Calling GetHashCode on these enum values gives their underlying integer
                        // ids, which are then compared with IdProduto.
                        int idProdutoNFCe = TipoProduto.NFCe.GetHashCode();
                        int idProdutoNFe = TipoProduto.NFe.GetHashCode();
                        int idProdutoNFSe = TipoProduto.NFSe.GetHashCode();
                        int idProdutoSAT = TipoProduto.CFe.GetHashCode();

                        List<int> lstProdutos = new List<int>();
                        lstProdutos.Add(idProdutoNFCe);
                        lstProdutos.Add(idProdutoNFe);
                        lstProdutos.Add(idProdutoNFSe);
                        lstProdutos.Add(idProdutoSAT);

                        // Only this issuer's rows for NFCe, NFe, NFSe and CFe are kept. Other
                        // products never appear in the situation list.
                        var query = rulesProduto.GetMidCadastroProduto(true).Where(f => f.IdCadastro == midPfj.IdMidPfj && lstProdutos.Contains(f.IdProduto));

                        List<MidCadastroProduto> cadastroProduto = query.ToList();

                        //-> Seta o Ambiente Padrão, caso esteja especificado na visão via variável de ambiente GPecon
                        var produtoNFCe = cadastroProduto.Where(f => f.IdProduto == idProdutoNFCe).Select(f => new { f.LxAmbiente, f.IndicaContingenciaAuto, f.LxSituacaoServico }).FirstOrDefault();
                        // If the issuer has no NFCe row, Ambiente, Central_Contingencia,
                        // VersaoSchema and the DANFE URLs are all left unset.
                        if (!produtoNFCe.IsNullOrEmpty())
                        {
                            // Central_Contingencia is set to 1 only when the NFCe service
                            // situation is offline contingency or DEPEC contingency; any other
                            // situation gives 0.
                            dadosEmissor.Ambiente = produtoNFCe.LxAmbiente;
                            // Contingency can only be turned off here, never on. It stays 1 only
                            // when both the state allows it and the NFCe row enables automatic
                            // contingency.
                            if (dadosEmissor.Permite_Contingencia == 1) dadosEmissor.Permite_Contingencia = produtoNFCe.IndicaContingenciaAuto ? 1 : 0;

                            /*
                             * 	03/05/2019	Inclusão do Status de DEPEC na regra de ativação da Central de Contingência	
                             * 	Por se tratar apenas de uma divergência SEFAZ, o tratamento a ser feito será o mesmo do Status de Offline
                             */
                            if ((produtoNFCe.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value)) || (produtoNFCe.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value)))
                                dadosEmissor.Central_Contingencia = 1;
                            else
                                dadosEmissor.Central_Contingencia = 0;

                            // The services listed are NFCe authorization reception services for
                            // the issuer's state and the schema version read above.
                            ListaServicos servicos = new ListaServicos();
                            // Simulation entries are filtered out, and the first real service
                            // found supplies the schema version and the DANFE URLs.
                            var servico = servicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, idProdutoNFCe, midPfj.SiglaUf, versaoSchemaCompleta).Select(f => new { f.VersaoSchema, f.UrlDanfe, f.UrlDanfeConsulta, f.UrlDanfeHomologacao, f.UrlDanfeHomologacaoConsulta, f.Simulacao }).Where(o => !o.Simulacao).FirstOrDefault();
                            if (!servico.IsNullOrEmpty())
                            {
                                dadosEmissor.VersaoSchema = servico.VersaoSchema;
                                // The production URL is chosen only when the NFCe ambient equals
                                // the production value; any other ambient gets the homologation
                                // URL.
                                dadosEmissor.UrlDanfe = dadosEmissor.Ambiente == Convert.ToByte(dmvLxAmbiente.PRODUCAO.Value) ? servico.UrlDanfe : servico.UrlDanfeHomologacao;
                                string urlDanfe = dadosEmissor.Ambiente == Convert.ToByte(dmvLxAmbiente.PRODUCAO.Value) ? servico.UrlDanfeConsulta : servico.UrlDanfeHomologacaoConsulta;
                                // When no separate consultation URL is configured, the DANFE URL
                                // with every '?' removed is used instead, so a value such as
                                // 'abc?' becomes 'abc'.
                                if (urlDanfe.IsNullOrEmpty())
                                    urlDanfe = dadosEmissor.UrlDanfe.Replace("?", "");
                                dadosEmissor.UrlDanfeConsulta = urlDanfe;
                            }
                        }

                        // Verifica se o cliente tem a view de CFe SAT ativa
                        byte ambienteSAT = cadastroProduto.Where(f => f.IdProduto == idProdutoSAT).Select(f => f.LxAmbiente).FirstOrDefault();
                        // FirstOrDefault gives the byte 0 when the issuer has no SAT row, and the
                        // SAT flag is decided by IsNullOrEmpty on that byte. The state-level
                        // permission is exported separately as Estado_Utiliza_CFe_SAT.
                        if (ambienteSAT.IsNullOrEmpty())
                            dadosEmissor.Permite_CFe_SAT = 0;
                        else
                        {
                            dadosEmissor.Permite_CFe_SAT = 1;
                        }

                        // The registered software house CNPJ and signature are the starting
                        // values. The steps below fill them in only when they are empty.
                        string CNPJ_Software_House = midPfj.CnpjSoftwareHouse;
                        string SignAC = midPfj.Signac;
                        if (ambienteHomologacao)
                        {
                            // In homologation the signature is replaced by this fixed text. It is
                            // then non-empty, so the parameter lookup and signature generation
                            // below are skipped.
                            SignAC = "SGR-SAT SISTEMA DE GESTAO E RETAGUARDA DO SAT";
                        }

                        // The SAT signature data is resolved only when the SAT view is active;
                        // otherwise both values are cleared.
                        if (dadosEmissor.Permite_CFe_SAT == 1)
                        {
                            #region SignAC e CNPJ SH

                            //--------------------------------
                            // DANFE CF-e SAT - SignAC e CNPJ SH
                            //--------------------------------
                            if (CNPJ_Software_House.IsNullOrEmpty())
                            {
                                // The fallback software house CNPJ comes from a parameter keyed by
                                // the issuer's CNPJ as stored, without padding.
                                TcsParametrosRules.Parametro_Valor cnpjSH = parametrosRule.Parametro("CNPJ_SOFTWARE_HOUSE_" + midPfj.CnpjCpf, true);
                                if (cnpjSH != null)
                                {
                                    CNPJ_Software_House = cnpjSH.ValorParametro;
                                }
                            }

                            if (SignAC.IsNullOrEmpty())
                            {
                                //-> Deve ler os 6 parametros de signac disponíveis, caso seja cadastrado dessa forma
                                try
                                {
                                    // The signature may be split across up to six parameters, read
                                    // in order and joined together. For example, parts 'AB' and
                                    // 'CD' followed by a missing third part give 'ABCD'.
                                    for (int i = 1; i <= 6; i++)
                                    {
                                        // In these keys the document is left-padded to 14 digits,
                                        // so an 11-digit CPF gets three leading zeros.
                                        TcsParametrosRules.Parametro_Valor signParam = parametrosRule.Parametro("SIGNAC_" + midPfj.CnpjCpf.PadLeft(14, '0') + "_" + i, true);
                                        if (signParam == null)
                                            break;

                                        // Resetting the value on the first part found means the
                                        // concatenation starts from an empty string even if the
                                        // starting value was null.
                                        if (i == 1) SignAC = "";

                                        // If a lookup throws partway through, the catch below
                                        // keeps the parts already joined, and the process
                                        // continues with that partial value.
                                        SignAC += signParam.ValorParametro;
                                    }
                                }
                                catch (Exception)
                                {
                                    //Em algum erro, continua aplicação para tentar gerar um signac atualizado
                                }
                            }


                            // A new signature is generated only when none was found and a software
                            // house CNPJ is known. If generation fails, the error is logged and
                            // the signature stays empty.
                            if (SignAC.IsNullOrEmpty() && !CNPJ_Software_House.IsNullOrEmpty())
                            {
                                try
                                {
                                    MidAssinaturaSATRules midAss = new MidAssinaturaSATRules();
                                    SignAC = midAss.GerarAssinaturaRet(midPfj.CnpjCpf, CNPJ_Software_House);
                                }
                                catch (System.Exception ex3)
                                {
                                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessamentoDadosEmissor", "Ocorreu um erro ao gerar uma nova assinatura SAT", ex3.ToString(), true);
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // Without an active SAT view, both values are exported as empty
                            // strings even if they are registered.
                            CNPJ_Software_House = "";
                            SignAC = "";
                        }

                        // The parameter rules object is no longer needed after this point and is
                        // released here.
                        parametrosRule.Dispose();

                        // Null values are normalized to empty strings, so clients always receive a
                        // string for these two fields.
                        dadosEmissor.SignAC = (SignAC.IsNullOrEmpty() ? "" : SignAC);
                        dadosEmissor.CNPJ_Software_House = (CNPJ_Software_House.IsNullOrEmpty() ? "" : CNPJ_Software_House);

                        #region Ambientes [Produto]

                        // One entry is created for each product row read above, and rows that are
                        // not active are included with Ativo set to 0.
                        List<Emissor_Situacao_Produtos> lstSituacaoProduto = new List<Emissor_Situacao_Produtos>();
                        Emissor_Situacao_Produtos itSituacaoProduto = null;

                        foreach (MidCadastroProduto produto in cadastroProduto)
                        {
                            itSituacaoProduto = new Emissor_Situacao_Produtos();
                            itSituacaoProduto.Produto = produto.IdProduto;
                            itSituacaoProduto.Ativo = 0;

                            // A product counts as active only when it is not flagged inactive and
                            // the current time lies within its start and end dates, both
                            // inclusive.
                            if (!produto.Inativo && produto.DataInicioUtlizacao <= DateTime.Now && produto.DataFinalUtilizacao >= DateTime.Now)
                                itSituacaoProduto.Ativo = 1;

                            lstSituacaoProduto.Add(itSituacaoProduto);
                        }

                        dadosEmissor.Emissor_Situacao_ProdutosList = lstSituacaoProduto;

                        #endregion
                    }

                    #endregion

                    //-> carrega URLs da solução a qual o emissor está cadastrado
                    MidSolucaoRules solucaoRule = new MidSolucaoRules();
                    // The URLs come from the issuer's solution and are filtered by the
                    // Somente_Central value taken from configuration above.
                    List<MidSolucaoRules.Lista_URLs> lstDados = solucaoRule.Lista_URLs_Solucao(midPfj.IdMidPfj, midPfj.IdSolucao, Somente_Central);
                    List<Emissor_URL> itensEmissorURLList = new List<Emissor_URL>();
                    Emissor_URL itemEmissorURL = null;

                    foreach (MidSolucaoRules.Lista_URLs rslt in lstDados)
                    {
                        itemEmissorURL = new Emissor_URL();
                        itemEmissorURL.URL = rslt.URL;
                        itemEmissorURL.Ordem = rslt.Ordem;
                        // Nullable fields from the solution data default to 0, and Indica_PDE is
                        // exported as 1 only when it is explicitly true.
                        itemEmissorURL.Indica_PDE = (rslt.Indica_PDE.HasValue ? (rslt.Indica_PDE.Value ? 1 : 0) : 0);
                        itemEmissorURL.TipoServidor = (rslt.TipoServidor.HasValue ? rslt.TipoServidor.Value : 0);
                        itemEmissorURL.TipoProcessamento = (rslt.TipoProcessamento.HasValue ? rslt.TipoProcessamento.Value : 0);

                        itensEmissorURLList.Add(itemEmissorURL);
                    }
                    solucaoRule.Dispose();

                    dadosEmissor.Emissor_URLList = itensEmissorURLList;

                    #region Certificado

                    // Only active certificates are considered, and the one with the latest expiry
                    // supplies the validity date.
                    using (MidCadastroCertificadoRules rulesCertificado = new MidCadastroCertificadoRules())
                    {
                        var queryCertificadoDataVal = rulesCertificado.GetMidCadastroCertificado(true).Where(f => f.IdCadastro == midPfj.IdMidPfj && f.Inativo == false).OrderByDescending(f => f.DataValidadeTermino)
                            .Select(f => new { DataValidadeTermino = f.DataValidadeTermino }).FirstOrDefault();
                        // Without an active certificate, ValidadeCertificado is left unset.
                        // Otherwise the expiry date is formatted as text in year-month-day-T-time
                        // order.
                        if (!queryCertificadoDataVal.IsNullOrEmpty())
                            dadosEmissor.ValidadeCertificado = queryCertificadoDataVal.DataValidadeTermino.ToString("yyyy-MM-ddTHH:mm:ss");
                    }

                    #endregion

                    #region Municipio

                    using (Beltaro.MID6601.BO.Classes.GeoMunicipioRules rules = new Beltaro.MID6601.BO.Classes.GeoMunicipioRules())
                    {
                        //Select apenas das colunas necessárias: o Cadastro Completo não retorna todas as colunas
                        //e o value Date pode ser nulo no SQL devido alguns campos na tabela estarem nulos.
                        var queryMunicipio = rules.GetMunicipios(true).Where(f => f.IdMunicipio == midPfj.IdMunicipio)
                            .Select(f => new { f.CodMunicipioIbge, f.DescMunicipio }).FirstOrDefault();

                        if (!queryMunicipio.IsNullOrEmpty())
                        {
                            // The IBGE code is trimmed before it is exported, while the
                            // municipality name is copied as stored.
                            dadosEmissor.CodMunicipioIBge = queryMunicipio.CodMunicipioIbge.Trim();
                            dadosEmissor.DescMunicipio = queryMunicipio.DescMunicipio;
                        }

                        #region Token

                        // The token lookup runs inside the municipality rules scope and fetches
                        // the issuer's active NFCe token.
                        using (MidTokenRules tokenRules = new MidTokenRules())
                        {
                            MidTokenCadastro token = tokenRules.Token_Ativo(midPfj.IdMidPfj, TipoProduto.NFCe.GetHashCode());
                            // Token and IdTokenGov are set only when an active token exists;
                            // otherwise they are left unset.
                            if (!token.IsNullOrEmpty())
                            {
                                dadosEmissor.Token = token.Token;
                                dadosEmissor.IdTokenGov = token.IdTokenGov;
                            }
                        }

                        #endregion
                    }

                    #endregion

                    #region Logo

                    // The logo is copied only when the issuer has one registered.
                    MidCadastroLogoRules logoRules = new MidCadastroLogoRules();
                    MidCadastroLogo logo = logoRules.GetByIdCadastro(midPfj.IdMidPfj);
                    if (logo != null)
                        dadosEmissor.LogoImagem = logo.Logo;
                    #endregion

                    return dadosEmissor;
                }
            }
            catch (System.Exception ex4)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessamentoDadosEmissor",
                    "Erro", ex4.ToString(), true);
                // Only the message is carried into the new exception, so the full details of the
                // original error are kept in the error log written just above.
                throw new Exception(ex4.Message);
            }
        }

        #endregion

    }
}
