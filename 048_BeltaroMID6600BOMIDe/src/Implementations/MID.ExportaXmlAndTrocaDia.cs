using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidNotaDownloadXmlDS;
using Beltaro.MID6601.BO.MidNotaEntradaDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.TCS0101.BO.TcsAutorizacao;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using static Beltaro.MID6600.BO.DadosPdvDS.TempoMedioAutorizacao;
using Beltaro.MID6601.BO.MidExportaXmlDS;
using System.IO.Compression;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// Classe responsável por implementar os métodos da classe InterfaceMID
    /// </summary>
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// Monta a estrutura necessária para exportar os XMLs de Notas para o diretório
        /// </summary>
        /// <param name="idGpecon">Id do Grupo Econômico</param>
        /// <param name="cnpj">CNPJ para geração - grupo unidade de negócio</param>
        /// <param name="dtProcessamento">Data dos arquivos</param>
        /// <param name="sDiretorioOrigem">Diretório para geração dos XMLs</param>
        /// <returns>Quantidade de arquivos gerados no diretório informado</returns>
        /// TFS.8343 Exportação de XMLs- Alteração dos diretórios para exportação dos arquivos
        /// [TFS 8360] WS para exportação dos XMLs - Alterar processo de Zip, Macho de movimentação e limpeza de arquivos
        /// + removido gravação de status "NÃO EXPORTADA" ao iniciar o processo.
        /// [TFS 8374] Migração/Download/Exportação .NET S3 - Integração MID e Monitoração
        private int ExportaXmlNotaParaDiretorio(int idGpecon, string cnpj, DateTime dtProcessamento, string sDiretorioOrigem, string diretorioDestino)
        {
            int totalItensGerados = 0;

            try
            {
                List<Notas> xmls = null;
                int idMidPfj = new MidPfjRules().GetIdMidPfjByCnpj(cnpj);
                string sFormato = util.Formato_Data_Oracle(true);

                List<TipoProduto> tipos = new List<TipoProduto>
                    { 
                        TipoProduto.NFCe, 
                        TipoProduto.NFe,
                        TipoProduto.NFeEntrada
                    };
                
                foreach (TipoProduto tipoProduto in tipos)
                {
                    if (tipoProduto == TipoProduto.NFCe)
                        xmls = new MidNotaNfcRules().GetExportaXMLsGrupoData(idGpecon, idMidPfj, dtProcessamento, sFormato);
                    else if (tipoProduto == TipoProduto.NFe)
                        xmls = new MidNotaNfeRules().GetExportaXMLsGrupoData(idGpecon, idMidPfj, dtProcessamento, sFormato);
                    else if (tipoProduto == TipoProduto.NFeEntrada)
                        xmls = new MidNotaEntradaRules().GetExportaXMLsGrupoData(idGpecon, idMidPfj, dtProcessamento, sFormato);

                    // The list from the last branch is reused. Any new entry added to the types
                    // list needs its own branch, or it repeats the previous type's notes.
                    if (xmls.Any())
                    {
                        foreach (var n in xmls)
                        {
                            // When the S3 repository is set, the stored value is swapped for the
                            // downloaded XML. Without it, the stored field is written as it
                            // stands.
                            if (this.IntegracaoS3Repository != null)
                                n.XmlDistribuicao = this.IntegracaoS3Repository.DownloadNota(n.XmlDistribuicao, n.XmlExportPath);

                            // Notes with no XML content, including failed or empty downloads, are
                            // skipped and not counted.
                            if (!string.IsNullOrEmpty(n.XmlDistribuicao))
                            {
                                var nomesArquivo = MontaNomeArquivoXML(n, tipoProduto);
                                if (nomesArquivo != null)
                                {
                                    nomesArquivo.ForEach((nomeArquivo) =>
                                    {
                                        // The MID key is used when present, with the received key
                                        // as the fallback. If both are null or empty, the
                                        // Substring call below throws for NFCE notes.
                                        string chave = n.ChaveAcessoMid.IsNullOrEmpty() ? n.ChaveAcessoRecebida : n.ChaveAcessoMid;
                                        string tipoProdutoNota = tipoProduto.ToString();
                                        // Within the access key, positions 20–21 hold the document
                                        // model. Example: a key whose characters at index 20 and
                                        // 21 are "59" is filed under the CFe folder instead of
                                        // NFCE, though it came from the NFCE query. A key shorter
                                        // than 22 characters throws here and aborts the whole
                                        // export.
                                        if (tipoProduto == TipoProduto.NFCe && chave.Substring(20, 2).Equals("59"))
                                            tipoProdutoNota = TipoProduto.CFe.ToString();

                                        //TFS 7165 - Adicionado "dtProcessamento.ToString("yyyyMMdd")" à string sDiretorioExportaPath para criar, neste caminho, o subdiretório do cnpj e depois o arquivo-xml.
                                        string sDiretorioExportaPath = CreateDirectory(sDiretorioOrigem,
                                                                                       "MID" + idGpecon.ToString(), //nome da pasta raiz do grupo econômico
                                                                                       dtProcessamento.ToString("yyyyMMdd"),
                                                                                       n.CnpjCpf,
                                                                                       tipoProdutoNota);

                                        // Create truncates an existing file. When a shorter XML is
                                        // written over a longer one with the same name, none of
                                        // the old content stays in the file.
                                        using (FileStream fs = new FileStream(System.IO.Path.Combine(sDiretorioExportaPath, nomeArquivo.Item1), FileMode.Create))
                                        using (var sw = new StreamWriter(fs))
                                        {
                                            // One file is written per name returned for the note,
                                            // so a single note can add more than one to the total.
                                            sw.Write(nomeArquivo.Item2);
                                            sw.Close();
                                            fs.Close();

                                            totalItensGerados++;
                                        }
                                    });
                                }
                            }
                        }
                    }
                }

                //[TFS 8360] WS para exportação dos XMLs - Alterar processo de Zip, Macho de movimentação e limpeza de arquivos
                if (totalItensGerados > 0)
                {
                    // The zip, clean and copy steps run in this order, and only when at least one
                    // file was written. Zipping needs the CNPJ folder, which the clean step
                    // deletes. The copy moves whatever .zip files sit in the date folder.
                    GeraZipsGrupoData(sDiretorioOrigem, idGpecon, dtProcessamento, cnpj);
                    // This deletes only the CNPJ subfolder of the date folder. The zip created
                    // just before lives one level up and survives.
                    LimpaDiretorioTemporario(sDiretorioOrigem, idGpecon, dtProcessamento, cnpj);
                    // This copies every .zip in the date folder, not only this CNPJ's. Zips left
                    // there by earlier runs for other CNPJs are also moved.
                    CopiaRemotoGrupoData(sDiretorioOrigem, diretorioDestino, idGpecon, dtProcessamento);
                }
            }
            catch (Exception ex)
            {
                //[TFS 8360] WS para exportação dos XMLs - Alterar processo de Zip, Macho de movimentação e limpeza de arquivos
                //+ removido gravação de status "ERRO NA GERAÇÃO" ao ocorrer erro no processamento.
                string message = String.Format(
                    format: "Ocorreu um erro ao tentar exportar os XMLs do grupo econômico {0} do CNPJ {1} para o dia {2}!",
                    args: new object[] { idGpecon, cnpj, dtProcessamento.ToString("dd/MM/yyyy") });

                Funcoes.GravaLog_Erro(
                    sThread: this.sThread,
                    sMetodoInfo: "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExportaXmlNotaParaDiretorio",
                    sTitulo: "Erro",
                    sEx: message + " " + ex.ToString(),
                    bErro: true,
                    sInfoAux1: "",
                    sInfoAux2: "");

                // Any failure, including one in zip, clean or copy, is logged and rethrown. Files
                // already written stay in the temporary folder.
                throw new ApplicationException(message, ex);
            }

            //[TFS 8360] WS para exportação dos XMLs - Alterar processo de Zip, Macho de movimentação e limpeza de arquivos

            Funcoes.GravaLog_Obrigatorio(
                sThread: this.sThread,
                sMetodoInfo: "Beltaro.MID6600.BO.MIDe.Implementations.MID.ExportaXmlNotaParaDiretorio",
                sLog: String.Format("Exportação XML para GE {0} e CNPJ {1} para o dia {2} concluído!", idGpecon, cnpj, dtProcessamento.ToString("dd/MM/yyyy")),
                objLog: null,
                sInfoAux1: "",
                sInfoAux2: "");

            // The total counts XML files written across all three note types, not zips or copied
            // files.
            return totalItensGerados;
        }

        /// <summary>
        /// Verifica a data da última atualização da tabela de exportação
        /// </summary>
        /// <param name="idGpecon">id do grupo econômico</param>
        /// <param name="diasRetroativosGeracaoXml">Quantidade de dias retroativos para gerar o XML</param>
        /// <returns>Data para realizar a exportação dos XMLs</returns>
        /// TFS.8343 Exportação de XMLs- Alteração dos diretórios de exportação   
        private DateTime ObtemDataUltimaGeracaoGrupo(int idGpecon, int diasRetroativosGeracaoXml)
        {
            DateTime dataUltimaExportacao = new MidExportaXmlRules().GetDataUltimaGeracaoGrupo(idGpecon);

            // The start date is clamped to no earlier than today minus the look-back days.
            // Example: today 10th with 5 days gives a floor of the 5th, so a last export on the
            // 1st becomes the 5th. A later date is kept as it stands.
            if (dataUltimaExportacao < DateTime.Today.AddDays(-diasRetroativosGeracaoXml))  //Verifica de a data é menor que a data calculada.
            {
                dataUltimaExportacao = DateTime.Today.AddDays(-diasRetroativosGeracaoXml);
            }

            return dataUltimaExportacao;
        }


        /// <summary>
        /// [TFS 8360] WS para exportação dos XMLs - Alterar processo de Zip, Macho de movimentação e limpeza de arquivos
        /// Método para gerar o arquivo .zip com os XMLs do diretório
        /// </summary>
        /// <param name="sDiretorio">Diretório onde os arquivos XMLs estão</param>
        private void GeraZipsGrupoData(string sDiretorio, int idGpecon, DateTime dtProcessamento, string cnpj)
        {
            try
            {
                //[TFS 8360] WS para exportação dos XMLs - Alterar processo de Zip, Macho de movimentação e limpeza de arquivos
                //+ alterado a forma de criação do nome do zip. Passou a ser no formato cnpj + ".zip".
                string nomeZip = string.Concat(CreateDirectory(sDiretorio, "MID" + idGpecon.ToString(), dtProcessamento.ToString("yyyyMMdd")), "\\" + cnpj + ".zip");

                // An existing zip is deleted first because CreateFromDirectory throws when the
                // target file already exists.
                if (File.Exists(nomeZip))
                    File.Delete(nomeZip);

                // The source is the CNPJ subfolder. Its type subfolders become entries inside the
                // zip, and the zip itself sits beside that folder, outside the zipped tree.
                ZipFile.CreateFromDirectory(CreateDirectory(sDiretorio, "MID" + idGpecon.ToString(), dtProcessamento.ToString("yyyyMMdd"), cnpj), nomeZip);
            }
            catch (DirectoryNotFoundException ex)
            {
                // Each I/O failure is wrapped with a message naming its cause. The original
                // exception stays as the inner exception.
                throw new ApplicationException("O caminho do diretório para salvar o XML não foi encontrado ou não existe.", ex);
            }
            catch (PathTooLongException ex)
            {
                throw new ApplicationException("O caminho do diretório para salvar o XML é muito grande.", ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new ApplicationException("Não foi possível acessar o diretório para salvar o XML em função das permissões de acesso ao caminho indicado.", ex);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Ocorreu um erro no processo de compactação (ZIP) dos arquivos XML.", ex);
            }
        }



        /// <summary>
        /// [TFS 8360] WS para exportação dos XMLs - Alterar processo de Zip, Macho de movimentação e limpeza de arquivos
        /// Método responsável por limpar o diretório de origem temporário que recebe os XMLs.
        /// </summary>
        /// <param name="sDiretorio">Diretório Base origem</param>
        /// <param name="idGpecon">ID do grupo econômico (Cliente)</param>
        /// <param name="dtProcessamento">Data de processamento no formato yyyyMMdd</param>
        /// <param name="cnpj">Documento com o CNPJ/CPF que está sendo gerado os arquivos</param>
        private void LimpaDiretorioTemporario(string sDiretorio, int idGpecon, DateTime dtProcessamento, string cnpj)
        {
            try
            {
                // This is a recursive delete of the CNPJ folder. If the same folder cannot be
                // created or resolved, the wrapped exceptions below explain why.
                Directory.Delete(CreateDirectory(sDiretorio, "MID" + idGpecon.ToString(), dtProcessamento.ToString("yyyyMMdd"), cnpj), true);
            }
            catch (DirectoryNotFoundException ex)
            {
                throw new ApplicationException("O caminho do diretório para limpar os arquivos temporários não foi encontrado ou não existe.", ex);
            }
            catch (PathTooLongException ex)
            {
                throw new ApplicationException("O caminho do diretório para limpar os arquivos temporários é muito grande.", ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new ApplicationException("Não foi possível acessar o diretório para limpar os arquivos temporários em função das permissões de acesso ao caminho indicado.", ex);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Ocorreu um erro no processo de limpeza dos arquivos XML temporários.", ex);
            }
        }

        /// <summary>
        /// [TFS 8360] WS para exportação dos XMLs - Alterar processo de Zip, Macho de movimentação e limpeza de arquivos
        /// Método para copiar o arquivo .zip (com os XMLs) do diretório origem para um diretório destino
        /// </summary>
        /// <param name="sDiretorioOrigem">Diretório Base onde os arquivos XMLs estão</param>
        /// <param name="sDiretorioDestino">Diretório Base onde os arquivos XMLs serão copiados</param>
        private void CopiaRemotoGrupoData(string sDiretorioOrigem, string sDiretorioDestino, int idGpecon, DateTime dtProcessamento)
        {
            try
            {
                string origem = CreateDirectory(sDiretorioOrigem, "MID" + idGpecon.ToString(), dtProcessamento.ToString("yyyyMMdd"));

                string destino = CreateDirectory(sDiretorioDestino, "MID" + idGpecon.ToString(), dtProcessamento.ToString("yyyyMMdd"));

                string[] arquivos = System.IO.Directory.GetFiles(origem, "*.zip");

                foreach (var item in arquivos)
                {
                    // Only the file name after the last backslash is kept, so the file can be
                    // rebuilt under both the origin and destination folders.
                    var nomeArquivo = item.Replace("\\", "|").Split('|').Last();

                    // Overwrite is enabled, so a zip already at the destination for the same CNPJ
                    // is replaced.
                    System.IO.File.Copy(System.IO.Path.Combine(origem, nomeArquivo), System.IO.Path.Combine(destino, nomeArquivo), true);
                    // The origin zip is deleted only after the copy succeeds. A failed copy leaves
                    // it in place to be picked up by the next copy of that date.
                    System.IO.File.Delete(System.IO.Path.Combine(origem, nomeArquivo));
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Ocorreu um erro no processo de copiar os arquivos XML para o diretório destino.", ex);
            }
        }

        /// <summary>
        /// [TFS 8360] WS para exportação dos XMLs - Alterar processo de Zip, Macho de movimentação e limpeza de arquivos
        /// Método para limpar o conteúdo do diretório da data para seus subdiretórios.
        /// </summary>
        /// <param name="sDiretorio">Caminho do diretório da data</param>
        private void LimpaDiretoriosFull(string sDiretorio)
        {
            //validação do teste de envio de notas chegando para descompactar
            string[] arquivos = System.IO.Directory.GetFiles(sDiretorio, "*.zip");

            // The date folder is refused while any .zip remains, since that means a copy to the
            // destination has not happened yet.
            if (arquivos.Any())
                throw new ApplicationException("O diretório não pode ser exluído, pois ainda possui arquivos .zip que não foram migrados.");

            string[] diretorios = Directory.GetDirectories(sDiretorio);
            foreach (var item in diretorios)
            {
                // Only subfolders are deleted. Loose non-zip files in the date folder are left
                // alone.
                System.IO.Directory.Delete(item, true);
            }
        }

        /// <summary>
        /// [TFS 8360] WS para exportação dos XMLs - Alterar processo de Zip, Macho de movimentação e limpeza de arquivos
        /// + removido excluir do diretório grupo observado do processo da exportação cliente, após a mudança da data
        /// + adicionado excluir das mensagens de monitoração mais antigas que a exportação da última data
        /// [Ação que se repetem a cada troca de data na exportação]
        /// </summary>
        /// <param name="sDiretorio">Diretório que possui os arquivos a serem excluídos</param>
        /// <UserStory> 7627 - Processo de obsevabilidade dos arquivos exportados</UserStory>
        private void ExecutaAcoesTrocaDia(string sDiretorio)
        {
            //[TFS 8360] WS para exportação dos XMLs - Alterar processo de Zip, Macho de movimentação e limpeza de arquivos
            //+ removido a transação, o método LimpaUltimasMensagensMonitoracao já abre a própria transação
            //+ removido excluir do diretório grupo observável do processo da exportação cliente, após a mudança da data
            Beltaro.MID6601.BO.Classes.MidExportaXmlRules mer = new Beltaro.MID6601.BO.Classes.MidExportaXmlRules();

            // Folder cleaning runs before the monitoring purge. If cleaning throws because zips
            // remain, the old messages are kept.
            LimpaDiretoriosFull(sDiretorio);    //Limpa os diretórios
            mer.LimpaMensagensMonitoracaoAntigas(1);  //Limpar as mensagens antigas de monitoração

        }

        /// <summary>
        /// Autentica e retorna a lista de CNPJs por GPECON
        /// [TFS 8999] Portal do Micro/Pequeno Postos Segurança da Informação - Criptografar senhas do protocolo SOAP C#
        /// </summary>
        /// <param name="userName">Usuário</param>
        /// <param name="password">Senha</param>
        /// <param name="applicationId">Aplicativo</param>
        /// <param name="address">Endereço</param>
        /// <returns>Dicionário com as propriedades da entidade</returns>
        /// TFS.8493
        public Dictionary<int, string> AutenticacaoCriptografada(string userName, string password, string applicationId, string address)
        {
            try
            {
                TcsAutorizacaoDomainService svcTMID_Usuario = new TcsAutorizacaoDomainService();
                // The password arrives encrypted and is decrypted before authentication.
                // Decryption errors land in the same catch as failed logins.
                string senha = Criptografia.Descriptografa(password);
                return svcTMID_Usuario.AuthenticateJson(userName, senha, applicationId).ToDictionary(k => k.Key, k => k.Value);
            }
            catch (System.Exception ex)
            {
                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AutenticacaoCriptografada IP=" + ipAddress, "Falha na Autenticação.", ex.ToString() + "\r\nuserName=" + userName, true);
                // Only the message is rethrown. The stack trace and exception type reach the
                // caller only through the log written above.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Método responsável por receber e armazenar as notas que foram enviadas pelo Rpv e consultadas da SEFAZ
        /// </summary>
        /// <param name="notasConsultaExterna">Lista de notas.</param>
        /// <returns>Retorno padrão com o resultado da ação.</returns>
        public RetornoPadrao InformaNotasConsultadas(List<NotaConsultaExterna> notasConsultaExterna)
        {
            RetornoPadrao retorno = new RetornoPadrao();
            try
            {
                // A null or empty list returns the default result with no message and no database
                // call.
                if (notasConsultaExterna != null && notasConsultaExterna.Any())
                {
                    // Only NFCE entries are stored. Notes of any other product in the list are
                    // dropped without notice.
                    List<MidNotaNfc> midNotaNfc = notasConsultaExterna
                        .Where(o => o.IdProduto == (int)TipoProduto.NFCe)
                        .Select(o => new MidNotaNfc() { CnpjCpf = o.Cnpj, NfNumero = o.Numero, NfSerie = o.Serie, ConsultaExterna = o.DataHoraConsultaExterna }).ToList();

                    new MidNotaNfcRules().AtualizaNotasConsultaExterna(midNotaNfc);

                    retorno.mensagemSEFAZ = "Data de consulta externa das notas alteradas com sucesso!";
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.InformaNotasConsultadas", "Erro", ex.ToString(), true);
                // On failure the status is set to M9999 and the full exception text goes to the
                // caller.
                retorno.cStat = "M9999";
                retorno.mensagemSEFAZ = "Ocorreu um erro ao executar o método InformaNotasConsultadas:\r\n " + ex.ToString();
            }
            return retorno;
        }

        /// <summary>
        /// Método que processa um grupo de CFes com data de emissão com os últimos XX dias.
        /// ATENÇÃO: Somente as CFes que estão na situação sONLINE poderão ser verificadas.
        /// </summary>
        public void ProcessaAtualizaStatusCFe()
        {
            //[TFS 8352] MID - Atualiza Status CFe - #3
            //+ trava para não permitir o terminal BELTARO atualizar view MID_ATUALIZA_STATUS_CFe
            if (ATUALIZA_STATUS_CFE_EM_PROCESSAMENTO)
            {
                // Another run is still active, so this call only logs the start time of that run
                // and returns without work. The flag check and set are not atomic, so two calls
                // starting together can both pass.
                Funcoes.GravaLog_Obrigatorio(
                    sThread: this.sThread,
                    sMetodoInfo: "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAtualizaStatusCFe",
                    sLog: "Processo de Atualização de Status da CFe SAT em processamento",
                    objLog: HORA_INICIAL_ATUALIZA_STATUS_CFE.ToString("dd-MM-yyyy HH:mm:ss"),
                    sInfoAux1: "",
                    sInfoAux2: "");
            }
            else
            {
                HORA_INICIAL_ATUALIZA_STATUS_CFE = DateTime.Now;
                // The flag is set before any work and cleared in the finally block, so an
                // exception still releases it.
                ATUALIZA_STATUS_CFE_EM_PROCESSAMENTO = true;

                //[TFS 8352] MID - Atualiza Status CFe
                //+ Log de entrada no método "ProcessaAtualizaStatusCFe"
                int totalRegistros = util.Qtde_Registros_Atualiza_Status_CFe(true);
                // This hour limit drives the later query that picks up failed records for retry.
                int horasAtualizaStatusCfe = util.Qtde_Horas_Atualiza_Status_CFe(false);
                Funcoes.GravaLog_Obrigatorio(
                    sThread: this.sThread,
                    sMetodoInfo: "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAtualizaStatusCFe",
                    sLog: "Inicio do Processo de Atualização de Status CFe",
                    objLog: HORA_INICIAL_ATUALIZA_STATUS_CFE.ToString("dd-MM-yyyy HH:mm:ss") +
                        " | QtdeRegistrosAtualizaStatusCFe: " + totalRegistros.ToString() +
                        " | QtdeHorasAtualizaStatusCFe: " + horasAtualizaStatusCfe.ToString(),
                    sInfoAux1: "",
                    sInfoAux2: "");

                //[TFS 8333] MID - Gravar histórico da execução do processo "Atualiza Status CFe"
                InsereLogProcessoServidor(61);

                try
                {
                    using (Beltaro.MID6601.BO.Classes.MidAtualizaStatusCFeRules MidAtualizaStatusRules = new Beltaro.MID6601.BO.Classes.MidAtualizaStatusCFeRules(true))
                    {
                        //[TFS 8352] MID - Atualiza Status CFe
                        //+ Método renomeado "GetAtualizaStatusCFeMID" para "GetAtualizaStatusCFePendentesProcesso" e
                        //+ Passada quantidade máxima de registros para consulta
                        List<Beltaro.MID6601.BO.MidAtualizaStatusCFeDS.MidAtualizaStatusCfe> ListaMidAtualizastatus =
                            MidAtualizaStatusRules.GetAtualizaStatusCFePendentesProcesso(totalRegistros);

                        // A null list is only logged here. The foreach below would still throw on
                        // it, and that exception is caught by the outer handler.
                        if (ListaMidAtualizastatus != null && ListaMidAtualizastatus.Any())
                        {
                            //[TFS 8352] MID - Atualiza Status CFe
                            //+ Log de resultado da consulta de pendentes
                            string qtdeRegistrosPendentes = ListaMidAtualizastatus.Count.ToString();
                            // DataCadastro is read through .Value, so a record with no
                            // registration date makes the min/max throw.
                            string qtdeRegistrosPendentesDataInicio = ListaMidAtualizastatus.Min(s => s.DataCadastro).Value.ToString("yyyy-MM-dd HH:mm:ss");
                            string qtdeRegistrosPendentesDataFim = ListaMidAtualizastatus.Max(s => s.DataCadastro).Value.ToString("yyyy-MM-dd HH:mm:ss");
                            Funcoes.GravaLog_Obrigatorio(
                                sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAtualizaStatusCFe",
                                "Processo de Atualização de Status CFe Consulta Pendentes",
                                objLog: "Qtde: " + qtdeRegistrosPendentes + " | Data Inicial: " +
                                qtdeRegistrosPendentesDataInicio + " | Data Final: " + qtdeRegistrosPendentesDataFim,
                                sInfoAux1: "", sInfoAux2: "");
                        }
                        else
                        {
                            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAtualizaStatusCFe",
                                "Processo de Atualização de Status CFe Consulta Pendentes", "Consulta sem resultados", "", "");
                        }

                        //Atualizar Status Pendente    
                        foreach (var item in ListaMidAtualizastatus)
                        {
                            try
                            {
                                item.DataInicio = DateTime.Now;
                                // The item is marked GERANDO and saved before the status update
                                // runs, so a crash in the middle leaves a visible in-progress
                                // record.
                                item.LxStatusProcesso = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusProcesso.GERANDO.Value);

                                MidAtualizaStatusRules.UpdateMidAtualizaStatusCFe(item);

                                // Each item uses its own rules instance with a transaction, so one
                                // failure does not undo the others.
                                using (var MidRules = new Beltaro.MID6601.BO.Classes.MidNotaNfcRules())
                                    MidRules.Atualiza_Status_CFe(item.IdCadastroEmissor, item.NrUltimoCfe, item.SerieSat);

                                using (Beltaro.MID6601.BO.Classes.MidAtualizaStatusCFeRules MidAtualizaStatusCfeRules = new Beltaro.MID6601.BO.Classes.MidAtualizaStatusCFeRules())
                                {
                                    item.DataFim = DateTime.Now;
                                    item.LxStatusProcesso = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusProcesso.FINALIZADO.Value);
                                    item.Obs = "";

                                    MidAtualizaStatusCfeRules.UpdateMidAtualizaStatusCFe(item);
                                }
                            }
                            catch (Exception ex)
                            {
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAtualizaStatusCFe", "Erro",
                                    "IdAtualizaStatusCFe: " + item.IdAtualizaStatusCfe.ToString() + "|" + ex.ToString(), true);

                                using (Beltaro.MID6601.BO.Classes.MidAtualizaStatusCFeRules MidAtualizaStatusCfeRules = new Beltaro.MID6601.BO.Classes.MidAtualizaStatusCFeRules())
                                {
                                    item.DataInicio = DateTime.Now;
                                    item.DataFim = null;
                                    // The error details and the time they occurred are stored in
                                    // Obs. DataFim is cleared to show the run never finished.
                                    item.Obs = item.DataInicio.Value.ToString("yyyy-MM-dd HH:mm:ss") + " - " + ex.ToString();
                                    item.LxStatusProcesso = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusProcesso.ERRO.Value);

                                    MidAtualizaStatusCfeRules.UpdateMidAtualizaStatusCFe(item);
                                }
                            }
                        }

                        #region [TFS 8352] MID - Atualiza Status CFe - Recupera Erros
                        {
                            //[TFS 8352] MID - Atualiza Status CFe
                            //+ Consulta todos registros da view que estão com status ERRO e a hora final abaixo da qtde de minutos da configuração.
                            //+ Este processo tem a intenção de atualizar os registros que ocasionalmente falharam com qualquer tipo de erro.
                            List<Beltaro.MID6601.BO.MidAtualizaStatusCFeDS.MidAtualizaStatusCfe> ListaMidAtualizastatusErros =
                                MidAtualizaStatusRules.GetAtualizaStatusCFeErro(horasAtualizaStatusCfe, totalRegistros);

                            if (ListaMidAtualizastatusErros != null && ListaMidAtualizastatusErros.Any())
                            {
                                //[TFS 8352] MID - Atualiza Status CFe
                                //+ Log de resultado da consulta de pendentes
                                string qtdeRegistrosPendentes = ListaMidAtualizastatusErros.Count.ToString();
                                string qtdeRegistrosPendentesDataInicio = ListaMidAtualizastatusErros.Min(s => s.DataCadastro).Value.ToString("yyyy-MM-dd HH:mm:ss");
                                string qtdeRegistrosPendentesDataFim = ListaMidAtualizastatusErros.Max(s => s.DataCadastro).Value.ToString("yyyy-MM-dd HH:mm:ss");
                                Funcoes.GravaLog_Obrigatorio(
                                    sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAtualizaStatusCFe",
                                    "Processo de Atualização de Status CFe Consulta Erros",
                                    objLog: "Qtde: " + qtdeRegistrosPendentes + " | Data Inicial: " +
                                    qtdeRegistrosPendentesDataInicio + " | Data Final: " + qtdeRegistrosPendentesDataFim,
                                    sInfoAux1: "", sInfoAux2: "");
                            }
                            else
                            {
                                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAtualizaStatusCFe",
                                    "Processo de Atualização de Status CFe Consulta Erros", "Consulta sem resultados", "", "");
                            }

                            foreach (var item in ListaMidAtualizastatusErros)
                            {
                                try
                                {
                                    using (Beltaro.MID6601.BO.Classes.MidAtualizaStatusCFeRules MidAtualizaStatusCfeRules = new Beltaro.MID6601.BO.Classes.MidAtualizaStatusCFeRules())
                                    {
                                        // Records in error within the hour window go back to
                                        // PENDENTE, so the next run's pending query picks them up
                                        // again. They are not reprocessed in this run.
                                        item.LxStatusProcesso = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusProcesso.PENDENTE.Value);

                                        MidAtualizaStatusCfeRules.UpdateMidAtualizaStatusCFe(item);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAtualizaStatusCFe", "Erro",
                                        "IdAtualizaStatusCFe: " + item.IdAtualizaStatusCfe.ToString() + "|" + ex.ToString(), true);

                                    using (Beltaro.MID6601.BO.Classes.MidAtualizaStatusCFeRules MidAtualizaStatusCfeRules = new Beltaro.MID6601.BO.Classes.MidAtualizaStatusCFeRules())
                                    {
                                        item.DataInicio = DateTime.Now;
                                        item.DataFim = null;
                                        item.Obs = item.DataInicio.Value.ToString("yyyy-MM-dd HH:mm:ss") + " - " + ex.ToString();
                                        item.LxStatusProcesso = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusProcesso.ERRO.Value);

                                        MidAtualizaStatusCfeRules.UpdateMidAtualizaStatusCFe(item);
                                    }
                                }
                            }
                        } 
                        #endregion
                    }
                }
                catch (Exception ex)
                {
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAtualizaStatusCFe", "Erro", ex.ToString(), true);
                }
                finally
                {
                    // The flag is released here even after an error, or later calls would only log
                    // "em processamento" forever.
                    ATUALIZA_STATUS_CFE_EM_PROCESSAMENTO = false;

                    //[TFS 8352] MID - Atualiza Status CFe
                    //+ Log de saída no método "ProcessaAtualizaStatusCFe"
                    Funcoes.GravaLog_Obrigatorio(
                        sThread: this.sThread,
                        sMetodoInfo: "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAtualizaStatusCFe",
                        sLog: "Fim do Processo de Atualização de Status CFe",
                        objLog: DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"),
                        sInfoAux1: "",
                        sInfoAux2: "");
                }
            }
        }

        /// <summary>
        /// Pesquisa o Tempo médio de autorização de um determinado cnpj
        /// </summary>
        /// <param name="cnpj">não obrigatório, caso não seja informado o serviço usa o que foi configurado na tabela mid_emissor</param>
        /// <param name="pesquisar">caso seja passado false ele pega apenas o processamento, caso contrario retorna os dados e reprocessa o servidor</param>
        public TempoMedioAutorizacao GetTempoMedioAutorizacao(string cnpj, bool pesquisar)
        {
            // When pesquisar is true, the overload with cnpj is called. When it is false, cnpj is
            // ignored and the stored processing result is returned.
            if (pesquisar) //Process apenas em tempo de execução
                return GetTempoMedioAutorizacao(cnpj);
            else //Carregar da base o status anterior (agilizar a consultas do atualizar pdv)
                return ProcessaTempoMedioAutorizacao();
        }

    }
}
