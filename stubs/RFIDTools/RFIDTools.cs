// Stand-in for RFIDTools (RFID reader library): the reader server's web socket client, the EPC
// decoding and the tag list import, with the members the sale screen's RFID commands call.
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

public static class RFIDTools
{
    public class RfidLog
    {
        public string CodigoEpc { get; set; }
        public string Log { get; set; }
    }

    public class EpcLayout
    {
        public string Epc { get; set; }
        public string ErrorMessage { get; set; } = "";
    }

    /// <summary>An EPC is taken as read; no layout is checked.</summary>
    public static EpcLayout DecodeEpc(string epc)
    {
        return new EpcLayout { Epc = epc };
    }

    /// <summary>No tag file is offered: the list is empty.</summary>
    public static List<RfidLog> ImportarTxtEPC()
    {
        return new List<RfidLog>();
    }

    public class WebSocketClient
    {
        private readonly ClientWebSocket _socket = new ClientWebSocket();

        public Task ConnectAsync(Uri uri)
        {
            return _socket.ConnectAsync(uri, CancellationToken.None);
        }

        public Task SendAsync(string message)
        {
            var bytes = Encoding.UTF8.GetBytes(message);
            return _socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
        }

        public async Task<string> ReceiveAsync()
        {
            var buffer = new byte[8192];
            var text = new StringBuilder();
            WebSocketReceiveResult result;
            do
            {
                result = await _socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                text.Append(Encoding.UTF8.GetString(buffer, 0, result.Count));
            } while (!result.EndOfMessage);
            return text.ToString();
        }

        public Task CloseAsync()
        {
            return _socket.CloseAsync(WebSocketCloseStatus.NormalClosure, string.Empty, CancellationToken.None);
        }
    }
}
