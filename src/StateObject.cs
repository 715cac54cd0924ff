using System.Net.Sockets;

namespace FTClientCode
{
    /// <summary>
    /// Carries the socket and the reply buffer of one BeginReceive into ReceiveCallback.
    /// </summary>
    class StateObject
    {
        public Socket workSocket = null;
        public byte[] buffer = new byte[256];
    }
}
