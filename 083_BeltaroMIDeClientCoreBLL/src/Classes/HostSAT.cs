/*
 * Tracks one host with its id, base URL, serial number, priority and a stabilization time in
 * minutes, together with its error state, and builds per-operation URLs under its base URL. Every
 * field read or write goes through one ReaderWriterLockSlim, so many readers can run at once while
 * the setters, RegistraErro and RemoveError take exclusive access. RegistraErro marks a failure
 * and stamps the time. OcorreuErroUltimoPeriodo then reports the host as failing until
 * TempoEstabilizacao minutes have passed, and clears the flag itself once they have. CompareTo
 * orders hosts by Prioridade, so a sorted list puts lower numbers first.
 */
using System;
using System.Threading;
using Beltaro.MIDe.Client.Core.Common.Models;

namespace Beltaro.MIDe.Client.Core.BLL.Classes
{
    public class HostSAT : IComparable<HostSAT>
    {
        private readonly long _iID;
        /// <summary>
        /// Created with NoRecursion, so a thread that already holds this lock must not call another
        /// member of this class; doing so throws LockRecursionException instead of re-entering.
        /// </summary>
        private readonly ReaderWriterLockSlim _lock;
        private readonly string _sURL;
        private bool _bOcorreuErro;
        /// <summary>
        /// Set to the construction time and overwritten by RegistraErro. RemoveError leaves it
        /// unchanged, so it keeps the time of the latest error even after the flag is cleared.
        /// </summary>
        private DateTime _dtUltimoErro;
        private int _iPrioridade;
        private int _iTempoEstabilizacao;
        private string _sNroSerie;

        /// <summary>
        /// Sorts ascending by Prioridade: a host with 1 compared to one with 3 returns a negative
        /// value and sorts first. Each Prioridade read takes its own instance's lock separately.
        /// </summary>
        public int CompareTo(HostSAT other) => Prioridade.CompareTo(other.Prioridade);

        public DateTime DataUltimoErro
        {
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

        public string GetURLMetodo(MetodosSATDisponiveis metodo)
        {
            // Url is concatenated without adding a separator, so the path is well formed only when
            // Url ends with a slash. For example, X/ with Consultar yields
            // X/ConcentradorSAT/Consultar/. An enum value not listed below returns just the
            // ConcentradorSAT/ prefix.
            var sURLComunicacao = $"{Url}ConcentradorSAT/";
            switch (metodo)
            {
                case MetodosSATDisponiveis.ConsultaJson:
                    sURLComunicacao += "ConsultaJSON/";
                    break;
                case MetodosSATDisponiveis.Consultar:
                    sURLComunicacao += "Consultar/";
                    break;
                case MetodosSATDisponiveis.ConsultarStatus:
                    sURLComunicacao += "ConsultarStatus/";
                    break;
                case MetodosSATDisponiveis.ConsultarNumeroSessao:
                    sURLComunicacao += "ConsultarNumeroSessao/";
                    break;
                case MetodosSATDisponiveis.TesteFimAFim:
                    sURLComunicacao += "TesteFimAFim/";
                    break;
                case MetodosSATDisponiveis.EnviarDadosVenda:
                    sURLComunicacao += "EnviarDadosVenda/";
                    break;
                case MetodosSATDisponiveis.CancelarUltimaVenda:
                    sURLComunicacao += "CancelarUltimaVenda/";
                    break;
            }

            return sURLComunicacao;
        }

        public HostSAT(long iID, string sURL, string sNroSerie, int iPrioridade, int iTempoEstabilizacao)
        {
            _sURL = sURL;
            _sNroSerie = sNroSerie;
            _iTempoEstabilizacao = iTempoEstabilizacao;
            _iID = iID;
            _iPrioridade = iPrioridade;
            _dtUltimoErro = DateTime.Now;
            _bOcorreuErro = false;
            _lock = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);
        }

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

        public bool OcorreuErroUltimoPeriodo()
        {
            // Each property used here takes and releases the read lock on its own, so the flag,
            // the date and the time window are read as three separate snapshots rather than as one
            // atomic view.
            if (!OcorreuErro) return false;
            var diferenca = DateTime.Now - DataUltimoErro;
            // TempoEstabilizacao is compared against TotalMinutes, so it counts minutes. For
            // example, with an error registered at 10:00 and a value of 5, a call at 10:03 sees 3
            // minutes and returns true. A call at 10:06 sees 6 minutes and returns false.
            var bRetorno = diferenca.TotalMinutes < TempoEstabilizacao;
            // Once the window has passed, the flag is cleared, so later calls return false at once
            // until RegistraErro is called again.
            if (!bRetorno) RemoveError();
            return bRetorno;
        }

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

        public void RegistraErro()
        {
            try
            {
                _lock.EnterWriteLock();
                _bOcorreuErro = true;
                _dtUltimoErro = DateTime.Now;
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        public void RemoveError()
        {
            try
            {
                _lock.EnterWriteLock();
                _bOcorreuErro = false;
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        public string sNroSerie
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
    }
}
