using System;
using System.Threading;
using Beltaro.Mid_e.Client.BLL.Common;

namespace Beltaro.Mid_e.Client.BLL.Classes
{
    /// <summary>
    /// Classe que guarda as informações do host do SAT.
    /// </summary>
    public class HostSAT : IComparable<HostSAT>
    {
        /// <summary>
        /// Controle de acesso aos métodos que mudam o estado desta classe.
        /// </summary>
        private readonly ReaderWriterLockSlim _lock;

        /// <summary>
        /// Identificador do host.
        /// </summary>
        private readonly long _iID;

        /// <summary>
        /// URL do host na nuvem.
        /// </summary>
        private readonly string _sURL;

        /// <summary>
        /// Variavel de Controle do Erro.
        /// </summary>
        private bool _bOcorreuErro;

        /// <summary>
        /// Variavel que tem a data do ultimo erro que ocorreu nesta instancia do SAT.
        /// </summary>
        private DateTime _dtUltimoErro;

        /// <summary>
        /// Variavel que tem a prioridade desta instancia do SAT.
        /// </summary>
        private int _iPrioridade;

        /// <summary>
        /// Variavel que tem o tempo de estabilizacao desta instancia do SAT. Tempo entre o ultimo erro e um reenvio.
        /// </summary>
        private int _iTempoEstabilizacao;

        /// <summary>
        /// Variavel que tem o Número Série desta instância do SAT.
        /// </summary>
        private string _sNroSerie;

        /// <summary>
        /// Compararar duas instancias do SAT atravéz da sua prioridade.
        /// </summary>
        /// <param name="other">outra instância do SAT.</param>
        /// <returns>Comparação entre duas instâncias.</returns>
        public int CompareTo(HostSAT other)
        {
            // Ascending by Prioridade, so a sort puts the smallest number first. Throws if other
            // is null.
            return Prioridade.CompareTo(other.Prioridade);
        }

        /// <summary>
        /// Retorna a Data do último erro ocorrido neste Host.
        /// </summary>
        public DateTime DataUltimoErro
        {
            // Read under the lock so a write from RegistraErro in another thread is never seen
            // half-done.
            get
            {
                try
                {
                    _lock.EnterReadLock();
                    return _dtUltimoErro;
                }
                finally
                {
                    _lock.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// Retorna a URL de um método em específico.
        /// </summary>
        /// <param name="metodo">MetodosSATDisponiveis.</param>
        /// <returns>URL + metodo escolhido</returns>
        public string GetUrlMetodo(MetodosSATDisponiveis metodo)
        {
            // _sURL is concatenated as is, so it must already end with a slash or the path joins
            // wrongly.
            string iUrl = _sURL + "ConcentradorSAT/";

            // A method not listed here falls through and returns only the base path with
            // "ConcentradorSAT/".
            switch (metodo)
            {
                case MetodosSATDisponiveis.SAT_ConsultarJSON:
                    iUrl = iUrl + "ConsultaJSON/";
                    break;
                case MetodosSATDisponiveis.SAT_Consultar:
                    iUrl = iUrl + "Consultar/";
                    break;
                case MetodosSATDisponiveis.SAT_ConsultarStatus:
                    iUrl = iUrl + "ConsultarStatus/";
                    break;
                case MetodosSATDisponiveis.SAT_ConsultarNumeroSessao:
                    iUrl = iUrl + "ConsultarNumeroSessao/";
                    break;
                case MetodosSATDisponiveis.SAT_TesteFimAFim:
                    iUrl = iUrl + "TesteFimAFim/";
                    break;

                case MetodosSATDisponiveis.SAT_EnviarDadosVenda:
                    iUrl = iUrl + "EnviarDadosVenda/";
                    break;

                case MetodosSATDisponiveis.SAT_CancelarUltimaVenda:
                    iUrl = iUrl + "CancelarUltimaVenda/";
                    break;
            }

            return iUrl;
        }

        /// <summary>
        /// Retorna a propriedade ID da instância em questão.
        /// </summary>
        public long Id
        {
            get
            {
                try
                {
                    _lock.EnterReadLock();
                    return _iID;
                }
                finally
                {
                    _lock.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// Propriedade que returna o Nro Serie do SAT em questão.
        /// </summary>
        public string NroSerie
        {
            get
            {
                try
                {
                    _lock.EnterReadLock();
                    return _sNroSerie;
                }
                finally
                {
                    _lock.ExitReadLock();
                }
            }

            set
            {
                try
                {
                    _lock.EnterWriteLock();
                    _sNroSerie = value;
                }
                finally
                {
                    _lock.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// Retorna o Erro.
        /// </summary>
        public bool OcorreuErro
        {
            get
            {
                try
                {
                    _lock.EnterReadLock();
                    return _bOcorreuErro;
                }
                finally
                {
                    _lock.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// Checa se ocorreu algum erro nesta instância do SAT até em um período.
        /// </summary>
        /// <returns></returns>
        public bool OcorreuErroUltimoPeriodo()
        {
            // A host that never failed, or whose error was cleared, is usable right away.
            if (!OcorreuErro)
            {
                return false;
            }

            // Each property read takes the read lock on its own, so the flag and the date may come
            // from two different writes.
            TimeSpan diff = DateTime.Now - DataUltimoErro;
            // TempoEstabilizacao is in minutes. Example: with a value of 5 and an error 3 minutes
            // ago, diff is 3 < 5, so the host still counts as failing. With 0 or less it never
            // counts as failing.
            bool erroPeriodo = diff.TotalMinutes < TempoEstabilizacao;

            if (!erroPeriodo)
            {
                // The waiting period is over, so the flag is cleared here. Reading this state
                // therefore also changes it.
                this.RemoveError();
                return false;
            }

            return erroPeriodo;
        }

        /// <summary>
        /// Retorna a Prioridade desta instância na aplicação.
        /// </summary>
        public int Prioridade
        {
            get
            {
                try
                {
                    _lock.EnterReadLock();
                    return _iPrioridade;
                }
                finally
                {
                    _lock.ExitReadLock();
                }
            }

            set
            {
                try
                {
                    _lock.EnterWriteLock();
                    _iPrioridade = value;
                }
                finally
                {
                    _lock.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// Registrar um erro nesta instância do SAT.
        /// </summary>
        public void RegistraErro()
        {
            try
            {
                // Flag and date are written under one lock so readers never see the flag set with
                // an old date.
                _lock.EnterWriteLock();

                _bOcorreuErro = true;
                _dtUltimoErro = DateTime.Now;
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Remove o erro registrado atinga instância do SAT.
        /// </summary>
        public void RemoveError()
        {
            try
            {
                _lock.EnterWriteLock();

                // Only the flag is cleared. _dtUltimoErro keeps the last error time.
                _bOcorreuErro = false;
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Retorna o Tempo de Estabilizacao.
        /// </summary>
        public int TempoEstabilizacao
        {
            get
            {
                try
                {
                    _lock.EnterReadLock();
                    return _iTempoEstabilizacao;
                }
                finally
                {
                    _lock.ExitReadLock();
                }
            }

            set
            {
                try
                {
                    _lock.EnterWriteLock();
                    _iTempoEstabilizacao = value;
                }
                finally
                {
                    _lock.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// Retorna a URL da instânca do SAT.
        /// </summary>
        public string Url
        {
            get
            {
                try
                {
                    _lock.EnterReadLock();
                    return _sURL;
                }
                finally
                {
                    _lock.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// Inicializa uma nova instância do SAT.
        /// </summary>
        /// <param name="iID">Identificação do SAT</param>
        /// <param name="sURL">URL do SAT</param>
        /// <param name="sNroSerie">Nro Serie do SAT</param>
        /// <param name="iPrioridade">Prioridade do SAT</param>
        /// <param name="iTempoEstabilizacao">Tempo de estabilizacao</param>
        public HostSAT(long iID, string sURL, string sNroSerie, int iPrioridade, int iTempoEstabilizacao)
        {
            _sURL = sURL;
            _sNroSerie = sNroSerie;

            _iTempoEstabilizacao = iTempoEstabilizacao;
            _iID = iID;
            _iPrioridade = iPrioridade;

            // Gives the date a value before any error, but it has no effect while _bOcorreuErro is
            // false.
            _dtUltimoErro = DateTime.Now;
            _bOcorreuErro = false;

            // NoRecursion: a getter called while the same thread holds the lock would throw
            // LockRecursionException, so the accessors must never nest.
            _lock = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);
        }
    }
}
