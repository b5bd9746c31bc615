using Beltaro.OmniPOS.Services.Base.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Beltaro.OmniPOS.Services.Base
{
    /// <summary>
    /// Classe abstrata que representa um servidor de socket.
    /// </summary>
    public abstract class SocketServerBase : ISocketServer, IDisposable
    {
        #region Propriedades
        /// <summary>
        /// Obtém o socket do servidor.
        /// </summary>
        private Socket _serverSocket;

        /// <summary>
        /// Porta de publicação do servidor socket.
        /// </summary>
        private int _port;

        /// <summary>
        /// Indica se o serviço está ativo ou não.
        /// </summary>
        private bool _isRunning;

        /// <summary>
        /// Obtém o status do serviço, se está ativo ou não.
        /// </summary>
        public bool IsRunning { get { return _isRunning; } }

        /// <summary>
        /// Obtém a porta do serviço de socket.
        /// </summary>
        public int Port { get { return _port; } }

        /// <summary>
        /// Obtém o endereço IP do servidor.
        /// </summary>
        public IPAddress IPAddress { get { return _ip; } }

        /// <summary>
        /// Obtém o socket do servidor.
        /// </summary>
        public Socket ServerSocket { get { return _serverSocket; } }

        /// <summary>
        /// Obtém a lista dos clientes conectados no servidor.
        /// </summary>
        public List<Socket> ConnectedClients { get { return _connectedClients; } }
        #endregion

        #region Atributos
        /// <summary>
        /// Endereço de IP de publicação do servidor socket.
        /// </summary>
        private readonly IPAddress _ip;

        /// <summary>
        /// Número de pendências.
        /// </summary>
        private readonly int _listenBacklog;

        /// <summary>
        /// Representa o endereçamento da família do protocolo de rede a ser utilizado.
        /// </summary>
        private readonly AddressFamily _af;

        /// <summary>
        /// Tipo de socket a ser utilizado.
        /// </summary>
        private readonly SocketType _st;

        /// <summary>
        /// Protocolo de rede a ser utilizado.
        /// </summary>
        private readonly ProtocolType _pt;

        /// <summary>
        /// Obtém a lista dos clientes conectados.
        /// </summary>
        private readonly List<Socket> _connectedClients;

        /// <summary>
        /// Evitar múltiplas chamadas ao Dispose.
        /// </summary>
        private bool _disposed = false;
        #endregion

        /// <summary>
        /// Construtor do servidor socket.
        /// </summary>
        /// <param name="port">Porta de publicação do servidor.</param>
        /// <param name="ip">Endereço IP de publicação do servidor.</param>
        /// <param name="af">Família de endereçamento do protocolo de rede.</param>
        /// <param name="st">Tipo de socket.</param>
        /// <param name="pt">Protocolo de rede.</param>
        /// <param name="listenBacklog">Número de pendências.</param>
        public SocketServerBase(int port, IPAddress ip = null, AddressFamily af = AddressFamily.InterNetwork, SocketType st = SocketType.Stream, ProtocolType pt = ProtocolType.Tcp, int listenBacklog = 100)
        {
            _port = port;
            _ip = ip;
            _af = af;
            _st = st;
            _pt = pt;
            _listenBacklog = listenBacklog;
            _isRunning = false;
            _connectedClients = new List<Socket>();
        }

        /// <summary>
        /// Metodo responsável de inicializar o servidor.
        /// </summary>
        public void StartServer()
        {
            try
            {
                // A second call while running binds nothing new but still logs the start message.
                if (!_isRunning)
                {
                    // Each start creates a new socket, so the server can start again after
                    // StopServer.
                    _serverSocket = new Socket(_af, _st, _pt);
                    // A null address binds to IPAddress.Any, which listens on every local
                    // interface.
                    _serverSocket.Bind(new IPEndPoint(_ip ?? IPAddress.Any, _port));
                    // The backlog defaults to 100 pending connections in the constructor.
                    _serverSocket.Listen(_listenBacklog);
                    _isRunning = true;
                }

                Logging.Write(Logging.Event.INFO, $"Servidor socket iniciado na porta {_port}.");
            }
            catch (Exception e)
            {
                // After a failed start, Port reads 0 and IsRunning stays false.
                _port = 0;
                _isRunning = false;
                Logging.Write(Logging.Event.DEBUG, $"Erro na inicialização do socket server: {e.Message}.", new ParameterHashLog(null, () => _port));
            }
        }

        /// <summary>
        /// Fecha e libera o recurso do client informado.
        /// </summary>
        /// <param name="skt">Socket - Socket do client</param>
        /// <returns>Indica se foi possível fechar a conexão com o client.</returns>
        public bool StopSingleClient(Socket skt)
        {
            try
            {
                // An empty list returns false without taking the lock.
                if (_connectedClients.Any())
                {
                    lock (_connectedClients)
                    {
                        // Clients are matched by remote endpoint, not by reference. The closed
                        // socket stays in the list until UpdateClientsList drops entries whose
                        // Connected is false.
                        var cliSkt = _connectedClients.FirstOrDefault(s => s.RemoteEndPoint.Equals(skt.RemoteEndPoint));

                        if (cliSkt == null)
                            return false;

                        // Shutdown before Close ends both directions so the peer sees the
                        // connection end.
                        cliSkt.Shutdown(SocketShutdown.Both);
                        cliSkt.Close();

                        return true;
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                Logging.Write(Logging.Event.DEBUG, $"Erro na finalização do client do socket: {e.Message}.");
                return false;
            }
        }

        /// <summary>
        /// Metodo responsável por desabilitar envio/recebimento de mensagens de um socket client.
        /// </summary>
        /// <param name="skt">Socket - Client socket.</param>
        /// <param name="ssd">Representa o código que indica quais ações o client pode realizar após a desativação.</param>
        public void DisableSingleClient(Socket skt, SocketShutdown ssd = SocketShutdown.Both)
        {
            try
            {
                lock (_connectedClients)
                {
                    // A socket with no matching endpoint ends in the catch block and is only
                    // logged.
                    var cliSkt = _connectedClients.FirstOrDefault(s => s.RemoteEndPoint.Equals(skt.RemoteEndPoint));
                    cliSkt.Shutdown(ssd);
                    Logging.Write(Logging.Event.INFO, $"Client socket {cliSkt.RemoteEndPoint?.ToString()} desabilitado com sucesso");
                }
            }
            catch (Exception e)
            {
                Logging.Write(Logging.Event.DEBUG, $"Erro na desabilitar send/receive do client do socket: {e.Message}.");
            }
        }

        /// <summary>
        /// Fecha e libera o recurso de todo clients.
        /// </summary>
        public void StopAllClients()
        {
            lock (_connectedClients)
            {
                foreach (var cliSkt in _connectedClients.Where(w => w.Connected))
                {
                    try
                    {
                        // The endpoint is read before Close, because a closed socket no longer
                        // reports it.
                        var ip = cliSkt.RemoteEndPoint?.ToString();
                        cliSkt.Shutdown(SocketShutdown.Both);
                        cliSkt.Close();
                        Logging.Write(Logging.Event.INFO, $"Client socket {ip} fechado com sucesso");
                    }
                    catch (Exception e)
                    {
                        // Falls back to the member name text when no endpoint is available.
                        var ip = cliSkt.RemoteEndPoint?.ToString() ?? $"{nameof(cliSkt.RemoteEndPoint)}";
                        Logging.Write(Logging.Event.DEBUG, $"Erro ao desconectar client socket: {e.Message}.", new ParameterHashLog(null, () => ip));
                    }
                }

                // Clearing after the loop avoids changing the list while it is being enumerated.
                // Entries skipped by the Connected filter are removed here without being closed.
                _connectedClients?.Clear();
            }
        }

        /// <summary>
        /// Metodo responsável por desabilitar envio/recebimento de mensagens de todo sockets clients.
        /// </summary>
        /// <param name="ssd">Representa o código que indica quais ações o client pode realizar após a desativação.</param>
        public void DisableAllClients(SocketShutdown ssd = SocketShutdown.Both)
        {
            lock (_connectedClients)
            {
                // Only Shutdown is called, so sockets stay open and listed until StopAllClients or
                // UpdateClientsList removes them.
                foreach (var cliSkt in _connectedClients)
                {
                    try
                    {
                        cliSkt.Shutdown(ssd);
                        Logging.Write(Logging.Event.INFO, $"Client socket {cliSkt.RemoteEndPoint?.ToString()} desabilitado com sucesso");
                    }
                    catch (Exception e)
                    {
                        var ip = cliSkt.RemoteEndPoint?.ToString() ?? $"{nameof(cliSkt.RemoteEndPoint)}";
                        Logging.Write(Logging.Event.DEBUG, $"Erro ao desconectar client socket: {e.Message}.", new ParameterHashLog(null, () => ip));
                    }
                }
            }
        }

        /// <summary>
        /// Metodo responsável de desligar o servidor.
        /// </summary>
        public void StopServer()
        {
            try
            {
                _serverSocket.Close();
                // Nulling the socket before Dispose matters: Dispose(true) calls StopServer only
                // while _serverSocket is set, so this order keeps the two methods from calling
                // each other again.
                _serverSocket = null;
                _isRunning = false;
                Dispose();
                Logging.Write(Logging.Event.INFO, "Servidor socket encerrado com sucesso");
            }
            catch (Exception e)
            {
                var ip = _serverSocket?.RemoteEndPoint?.ToString() ?? $"{nameof(_serverSocket.RemoteEndPoint)}";
                Logging.Write(Logging.Event.DEBUG, $"Erro ao parar servidor socket: {e.Message}.", new ParameterHashLog(null, () => ip));
            }
        }

        /// <summary>
        /// Atualiza a lista de clientes socket conectados ao servidor.
        /// </summary>
        /// <param name="cliSkt">Cliente socket conectado.</param>
        /// <returns></returns>
        public List<Socket> UpdateClientsList(Socket cliSkt, List<Socket> lstCliSkt)
        {
            // This locks the list passed in. It shares the lock with the other methods only when
            // that list is ConnectedClients.
            lock (lstCliSkt)
            {
                try
                {
                    //Remove clients desconectados a instâncias diretamente.
                    lstCliSkt.RemoveAll(w => w.Connected == false);

                    // Utilizado para verificar se o IP do client ainda não existe na lista.
                    var lstExist = lstCliSkt.Where(w => (w.RemoteEndPoint as IPEndPoint)?.ToString() == (cliSkt.RemoteEndPoint as IPEndPoint)?.ToString()).ToList();

                    // Se existir mais de um client com mesmo IP ativo na lista, então desconecta o recente.
                    if (lstExist.Count > 0)
                    {
                        // Endpoints are compared as address and port text, so a second connection
                        // from the same address on another port does not match. The new socket is
                        // disconnected but is still added below in place of the older entries.
                        cliSkt.Disconnect(reuseSocket: false);                        
                    }

                    foreach (var skt in lstExist)
                    {
                        lstCliSkt.Remove(skt);
                    }

                    // The list ends with one entry for this endpoint. Example: three entries, two
                    // matching cliSkt, give two entries: the unmatched one and cliSkt.
                    lstCliSkt.Add(cliSkt);
                }
                catch (Exception e)
                {
                    Logging.Write(Logging.Event.DEBUG, $"Erro so tentar atualizar lista de socket clients: {e.Message}.");
                }
            }

            // Returns the same instance that was passed in, also when an exception stopped the
            // update partway.
            return lstCliSkt;
        }

        #region SocketMethods
        /// <summary>
        /// Liberação do gerenciador de recurso (Garbage collector).
        /// </summary>
        public virtual void Dispose()
        {
            Dispose(true); // Libera tanto os recursos gerenciados quanto os não gerenciados
            // The finalizer is suppressed so it will not run Dispose(false) on an object already
            // released.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Destructor do socket server.
        /// </summary>
        ~SocketServerBase()
        {
            // Limpa apenas recursos não gerenciados
            Dispose(false);
        }

        /// <summary>
        /// Libera os recursos do socket Server.
        /// </summary>
        /// <param name="disposing">Indica se para a liberação de recursos gerenciados (Garbage collector).</param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls return here, so StopServer and the list clear run at most once per
            // instance.
            if (_disposed)
                return;

            // Essa condição evita problemas de recursos já liberados anteriormente.
            if (disposing)
            {
                // Libera recursos gerenciados (managed)
                _connectedClients?.Clear();
            }            

            // From the finalizer this runs StopServer, which calls Dispose() and so Dispose(true)
            // before _disposed is set here. The nested call clears the client list, finds
            // _serverSocket null and marks the object disposed.
            if (_serverSocket != null)
            {                
                StopServer();
            }

            _disposed = true;
        }

        /// <summary>
        /// Metodo responsável por fazer a leitura do servidor socket de forma assíncrona.
        /// </summary>
        public abstract void AcceptClients();

        /// <summary>
        /// Metodo responsável por manter um loop continuo de escuta com o client socket.
        /// Pode possuir comunicação bidirecional.
        /// </summary>
        /// <param name="socket">Socket conectado.</param>
        public abstract void HandleClient(Socket socket);

        /// <summary>
        /// Envia mensagem para o cliente.
        /// </summary>
        /// <param name="socket">Socket conectado.</param>
        /// <param name="message">Mensagem.</param>
        public abstract void SendMessage(Socket socket, string message);

        /// <summary>
        /// Faz a leitura da mensagem enviada pelo cliente.
        /// </summary>
        /// <param name="socket">Socket conectado.</param>
        /// <returns>Mensagem recebida.</returns>
        public abstract string ReceiveMessage(Socket socket);

        /// <summary>
        /// Verifica a conectividade do client com o server do socket de forma assíncrona.
        /// </summary>
        /// <param name="socket">Socket conectado.</param>
        public abstract void CheckAlive(Socket socket);
        #endregion
    }
}
