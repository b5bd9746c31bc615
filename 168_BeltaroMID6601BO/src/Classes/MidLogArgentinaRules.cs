/*
 * Inserts one MID_LOG_ARGENTINA row per Save call, copying each field of the log object, through a
 * data context opened in the constructor and released by Dispose. It never updates existing rows.
 */
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.EDM;
using System;

namespace Beltaro.MID6601.BO.Classes {
    public class MidLogArgentinaRules : IMidLogArgentinaRules, IDisposable {
        #region Campos

        private ExtendedMID6601 _MID6601;

        #endregion

        #region Construtores

        public MidLogArgentinaRules() {
            _MID6601 = new ExtendedMID6601();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Insere/Atualiza o MID_LOG_ARGENTINA
        /// </summary>
        public void Save(MidLogArgentina log) {
            // A null log is ignored without touching the database.
            if (log != null) {
                var logArgentinaBD = new Beltaro.MID6601.EDM.MID_LOG_ARGENTINA {
                    ID_NOTA = log.idNota,
                    MENSAGEM = log.mensagem,
                    SERVIDOR = log.servidor,
                    DATA = log.data,
                    NOME_ARQUIVO_LOG = log.nomeArquivoLog,
                    THREAD = log.thread,
                    INDICA_ERRO = log.indicaErro,
                    OBJETO = log.objeto
                };
                _MID6601.AddToMID_LOG_ARGENTINA(logArgentinaBD);
                try {
                    _MID6601.SaveChanges();
                } catch {
                    // Detaching the failed row before rethrowing keeps the shared context from
                    // holding it as a pending insert that a later SaveChanges on this instance
                    // would try again.
                    _MID6601.Detach(logArgentinaBD);
                    throw;
                }
            }
        }

        public void Dispose() {
            if (_MID6601 != null) {
                _MID6601.Dispose();
            }
        }
        #endregion
    }
}
