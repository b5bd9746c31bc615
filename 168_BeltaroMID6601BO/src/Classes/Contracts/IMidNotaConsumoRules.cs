/*
 * Contract for tracking improper consumption of notes: it records each processed note and checks
 * whether that note was blocked. It lists candidate notes up to a maximum, marks temporary
 * unblocks and sent emails, and purges old records. The contract is disposable, so implementations
 * are meant to be released after use.
 */
namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System;
    using System.Collections.Generic;

    using Beltaro.MID6601.BO.MidNotaConsumoDS;

    /// <summary>
    /// Members fall into three groups. Add and ValidaSeBloqueouNota act on the note being
    /// processed, each with its own input type. GetNotasComConsumoIndevido reads candidates in
    /// bulk. The Set members and Delete act on stored records. Delete's sMensagem_SQL is a ref
    /// parameter, so the caller must pass an assigned string and read it back next to the returned
    /// count. sFormato is a string, so the physical and virtual codes travel as text.
    /// </summary>
    public interface IMidNotaConsumoRules : IDisposable
    {
        /// <summary>
        /// Adiciona um novo registro na tabela de processo de consumo indevido
        /// </summary>
        /// <param name="dadosNotaConsumo">nota que está sendo processada</param>
        void Add(DadosNotaConsumo dadosNotaConsumo);

        /// <summary>
        /// Valida se a nota atual processada retornou um status de qntdade nota bloqueada
        /// </summary>
        /// <param name="dadosValidacaoBloqueio">nota que está sendo processada</param>
        /// <returns>indica se a nota foi bloqueada</returns>
        bool ValidaSeBloqueouNota(DadosValidacaoBloqueio dadosValidacaoBloqueio);

        /// <summary>
        /// Retorna o que pode ser consumo indevido.
        /// </summary>
        /// <param name="maximoPesquisa">maximo a pesquisar</param>
        /// <param name="lxOrigem">qdo não for zero pega apenas a lxOrigem passada como parametro</param>
        /// <returns>coleção de notas que pode ser consumo indevido</returns>
        IEnumerable<PayloadConsumoIndevido> GetNotasComConsumoIndevido(int maximoPesquisa, byte lxOrigem);

        /// <summary>
        /// Afirma que foi realizado o desbloqueio temporário para o conjunto de dados passados
        /// </summary>
        /// <param name="midNotaConsumo">dados do conjunto de nota para ser desbloqueado temporariamente</param>
        void SetDesbloqueioTemporario(MidNotaConsumo midNotaConsumo);

        /// <summary>
        /// Afirma que foi realizado o desbloqueio temporário para a nota
        /// </summary>
        /// <param name="midNotaConsumo">
        /// dados das notas para ser desbloqueado temporariamente
        /// </param>
        void SetDesbloqueioTemporario_Nota(MidNotaConsumo midNotaConsumo);

        /// <summary>
        /// Afirma que foi enviado o email
        /// </summary>
        /// <param name="midNotaConsumo">
        /// dados do conjunto de nota cujo email foi enviado
        /// </param>
        void SetIndicaEnviouEmail(MidNotaConsumo midNotaConsumo);

        /// <summary>
        /// Exclui logicamente as notas com possível consumo indevido.
        /// Usa como parâmetro para exclusão qntd de registros ou data inicio.
        /// </summary>
        /// <param name="iQuantidade_Registros">quntdade de registros para excluir</param>
        /// <param name="dtInicio_Limpeza">datainicio para excluir dados mais antigos</param>
        /// <param name="sFormato">formato de exclusão: físico(2) e/ou virtual(1)</param>
        /// <param name="sMensagem_SQL">mensagem com possível erro</param>
        /// <returns>quntd de registro excluidos</returns>
        int Delete(int iQuantidade_Registros, System.DateTime dtInicio_Limpeza, string sFormato, ref string sMensagem_SQL);
    }
}
