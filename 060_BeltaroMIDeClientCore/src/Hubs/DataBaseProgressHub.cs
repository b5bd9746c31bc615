/*
 * Hosts a SignalR hub whose SendMessage ignores its argument and broadcasts the current tick count
 * with a fixed text to every client.
 */
using System.Threading.Tasks;
using System;
using Microsoft.AspNetCore.SignalR;

namespace Beltaro.MIDe.Client.Core.Hubs
{
    public class DataBaseProgressHub : Hub
    {

        public async Task SendMessage(string anyObject)
        {
            var currentTime = DateTime.Now.Ticks + " - Mensagem de teste";
            await Clients.All.SendAsync("ReceiveMessage", currentTime);
        }
    }
}
