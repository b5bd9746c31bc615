/*
 * Declares a socket server contract: start and stop, accept clients, and check, handle, send and
 * receive string messages per client Socket.
 */
using System.Net.Sockets;

namespace Beltaro.OmniPOS.Services.Base.Interfaces
{
    public interface ISocketServer
    {
        void StartServer();
        void StopServer();
        void AcceptClients();
        void CheckAlive(Socket socket);
        string ReceiveMessage(Socket socket);
        void SendMessage(Socket socket, string message);
        void HandleClient(Socket socket);
    }
}
