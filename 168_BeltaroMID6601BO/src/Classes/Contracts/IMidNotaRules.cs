/*
 * Contract for note rules: reprocessing, reporting of unregistered codes, export, searches by
 * filters or by number range, insert and update, and averages of authorization time. Most readers
 * and writers take a secure flag that defaults to true, meaning all restrictions apply. Several
 * methods report SQL errors through a ref string, so callers must pass an assigned variable. The
 * contract is disposable.
 */
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System.Collections.Generic;
    using System.Linq;

    using Beltaro.MID6601.BO.MidNotaDS;

    /// <summary>
    /// Regras de Beltaro.MID6601.BO.MidNota.
    /// </summary>
    public interface IMidNotaRules : IDisposable
    {
        /// <summary>
        /// Devolve as notas com códigos não cadastrados a serem comunicados
        /// </summary>
        /// <param name="sMensagem_SQL">descricao do erro caso ocorra</param>
        /// <returns>notas a reprocessar</returns>
        List<Dados_Reprocesso> Comunica_Codigos_Nao_Cadastrados(ref string sMensagem_SQL);

        /// <summary>
        /// Desmarca comunicado de codigos não cadastrados das notas no banco de dados
        /// </summary>
        /// <param name="sID_NOTA">Uma lista de notas separadas por virgula para serem desmarcadas</param>
        void Desmarca_Nao_Cadastrados(String sID_NOTA, ref string sMensagem_SQL);

        /// <summary>
        /// Força a regeneração do XML de venda e marcação de reprrocessamento do Apijson se for o caso
        /// </summary>
        /// <param name="idNota">Nota para regenerar XML</param>
        /// <param name="bUTF8">Definir se o XML deve ser UTF-8 (true) ou UTF-16 (false)</param>
        /// <param name="bEmail_Comunicado">indica se deve mandar email informando alteração de xml e apijson</param>
        bool Executa_Reprocessamento(int idNota, bool bUTF8, bool bEmail_Comunicado, ref string sMensagem_SQL);

        /// <summary>
        /// Exporta nota para PDE
        /// </summary>
        /// <param name="iIdNota">Nota para exportar</param>
        void Exporta_Nota_PDE(int iIdNota, int IdProduto);

        /// <summary>
        /// Searches by CNPJ, date window, series, status code and product. The number bounds are
        /// nullable, so callers can omit them. The results are NotaRetornoAPI items, not MidNota
        /// entities.
        /// </summary>
        List<NotaRetornoAPI> Get(String cnpj, DateTime inicial, DateTime final, int? numeroInicial, int? numeroFinal, String serie, string cStat, int IdProduto);

        /// <summary>
        /// Obter Nota.
        /// </summary>
        /// <param name="midNota">
        /// Dados da Nota que sera recuperada.
        /// </param>
        /// <param name="secure">
        /// Ativa ou desativa a segunrança do metodo. <br/> 
        /// True = Todas as restrições ativas.  (Default) <br/> 
        /// False = Sem restrição.
        /// </param>
        /// <returns>Entidade de Nota.</returns>
        MidNota GetNota(MidNota midNota, bool secure = true);

        /// <summary>
        /// Returns an IQueryable, so filters the caller appends become part of the query, and
        /// nothing runs until the result is enumerated.
        /// </summary>
        IQueryable<MidNota> GetNotas(bool secure = true);

        /// <summary>
        /// Localiza nota por intervalo de número e série.
        /// </summary>
        IList<MidNota> GetNotasByIntervalo(int idCadastro, int idProduto, string serie, long numeroInicial, long numeroFinal, bool secure = true, string cnpjEmissorNfeEntrada = null);

        /// <summary>
        /// Average authorization time over the last ultimosMinutos as a double, with optional
        /// registration, state and server-name arguments.
        /// </summary>
        double GetTempoMedioAutorizacao(int ultimosMinutos, int idCadastro = 0, int idUf = 0, string nomeServidor = "");

        /// <summary>
        /// Overall average for the same kind of window; the number of notes behind it comes back
        /// through the out parameter.
        /// </summary>
        double GetTempoMedioAutorizacaoGeral(int ultimosMinutos, out int qtdeNotas);

        /// <summary>
        /// Averages per server in a string-keyed dictionary, with the note counts returned in a
        /// second string-keyed dictionary through out.
        /// </summary>
        Dictionary<string, double> GetTempoMedioAutorizacaoServidor(int ultimosMinutos, out Dictionary<string, int> qtdeNotas);

        /// <summary>
        /// Same shape as the per-server averages, grouped by state instead.
        /// </summary>
        Dictionary<string, double> GetTempoMedioAutorizacaoUF(int ultimosMinutos, out Dictionary<string, int> qtdeNotas);

        /// <summary>
        /// Average timeout as an int; it takes no time window or filter.
        /// </summary>
        int GetTempoMedioTimeOut();

        /// <summary>
        /// Name of the last server used for a registration id.
        /// </summary>
        string GetUltimoServidorUtilizado(int idCadastro);

        /// <summary>
        /// Inserts a note and returns a MidNota, using the same secure flag as the readers.
        /// </summary>
        MidNota InsertNota(MidNota midNota, bool secure = true);

        /// <summary>
        /// Marca reprocessamento na tabela mid_nota
        /// </summary>
        /// <param name="idNota">Nota para regenerar XML</param>
        /// <param name="bUTF8">Definir se o XML deve ser UTF-8 (true) ou UTF-16 (false)</param>
        /// <param name="dtNovo_Processamento">inidca data de reprocessamento, normalmente é "getdate()"</param>
        /// <param name="bReprocessar">indica se deve reprocessar a nota</param>
        /// <param name="bAviso_Email">indica se vai mandar aviso de reprocessamento de nota e aipjson por email</param>
        /// <param name="bEmail_Comunicado">indica se deve mandar email informando alteração de xml e apijson</param>
        void Marca_Reprocessamento(int idNota, bool bUTF8, DateTime dtNovo_Processamento, bool bReprocessar, bool bAviso_Email, bool bEmail_Comunicado, string sMensagem);

        /// <summary>
        /// Atualiza tabela MidNotas com tempo de consumo web para emissor
        /// </summary>
        /// <param name="idProduto">Id do produto em referencia</param>
        /// <param name="cnpj">Cnpj do cliente</param>
        /// <param name="serie">Série para a nota emissora</param>
        /// <param name="nfNumero">Número da NFE</param>
        /// <param name="dataInicioClient">Data de inicio do envio</param>
        /// <param name="dataFimClient">Data de cancelamento do envio</param>
        /// <param name="SomenteCentral">Somente utilizado por emissor. Verifica se é Atualiza Central ou nao</param>
        /// <returns> Retorna se o metodo atualizou ou não corretamente o registro</returns>
        bool SalvaTempoMedioClient(int idProduto, string cnpj, string serie, long nfNumero, DateTime dataInicioClient, DateTime dataFimClient, bool? SomenteCentral);

        /// <summary>
        /// Atualiza a nota.
        /// </summary>
        void UpdateNota(MidNota midNota, bool secure = true);

        /// <summary>
        /// Finds a note id from CNPJ, number and series plus an int product type.
        /// </summary>
        int GetIdNota(string cnpj, long numero, string serie, int tipoProduto);
    }
}
