/*
 * These tests check RS232's reply parsers on fixed strings. They also check SendCommand's error
 * results against a bare TcpListener on RS232.PORT_ZALLARO that speaks no projector protocol. Each
 * SendCommandErrorTests test gets its own listener, bound with ReuseAddress so it can take the
 * port while earlier connections linger.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

// RS232's wait handles and its port are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FTClientCode.Tests
{
    public class RS232Tests
    {
        [Theory]
        [InlineData("*modelname=FT-1#", "FT-1")]
        [InlineData("*a=b=FT-1 #", "FT-1")]
        [InlineData("*a=b=c=FT-1#", "")]
        [InlineData("*auto#", "")]
        [InlineData("*pow=on", "")]
        public void ParseModelName_TakesTheTextAfterAtMostTwoEquals(string reply, string expected)
        {
            // The cases show that the reply must end in '#' and that trailing spaces are trimmed
            // ("FT-1 " gives "FT-1"). A third '=', or none at all as in "*auto#", gives an empty
            // string.
            Assert.Equal(expected, RS232.ParseModelName(reply));
        }

        [Theory]
        [InlineData("*ab#", "ab")]
        [InlineData("*x* YZ#", "YZ")]
        [InlineData("*x*y*YZ#", "")]
        [InlineData("ab#", "")]
        [InlineData("*ab", "")]
        public void ParseString_TakesTheTextAfterAtMostTwoStars(string reply, string expected)
        {
            // The rules mirror the '=' ones: the reply must start with '*' and end with '#'. The
            // space after the second '*' is trimmed, so "*x* YZ#" gives "YZ".
            Assert.Equal(expected, RS232.ParseString(reply));
        }

        [Fact]
        public void Convert2ASCII_StopsAtTheFirstZeroOrAfter256Characters()
        {
            byte[] buffer = new byte[256];
            Encoding.ASCII.GetBytes("*pow=on#").CopyTo(buffer, 0);
            buffer[10] = (byte)'x';
            // Bytes 8 and 9 are still zero, so the 'x' at index 10 lies past the stop.
            Assert.Equal("*pow=on#", RS232.Convert2ASCII(buffer));

            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = (byte)'a';
            }
            // With no zero byte, all 256 bytes are converted.
            Assert.Equal(new string('a', 256), RS232.Convert2ASCII(buffer));
        }
    }

    /// <summary>
    /// The errors SendCommand returns from a peer on port 8000 that is not a projector.
    /// </summary>
    public class SendCommandErrorTests : IDisposable
    {
        private readonly TcpListener peer = new TcpListener(IPAddress.Loopback, RS232.PORT_ZALLARO);

        public SendCommandErrorTests()
        {
            peer.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            peer.Start();
        }

        public void Dispose()
        {
            peer.Stop();
        }

        [Fact]
        public void AConnectThatTimesOut_LeavesNoConnectionBehind()
        {
            // A peer too busy to take another connection: its queue (backlog 1, two places here) is full.
            peer.Stop();
            peer.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            peer.Start(1);
            TcpClient[] waiting = { new TcpClient("127.0.0.1", RS232.PORT_ZALLARO), new TcpClient("127.0.0.1", RS232.PORT_ZALLARO) };
            Assert.Equal("CONNECT ERROR.", RS232.SendCommand(IPAddress.Loopback, (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_MODELNAME));

            // Closing the two queued clients frees the queue. If SendCommand's timed-out connect
            // were still in progress, it could then complete, and Pending would turn true during
            // the 3.5 s wait.
            foreach (TcpClient client in waiting)
            {
                peer.AcceptSocket().Close();
                client.Close();
            }
            Thread.Sleep(3500);
            Assert.False(peer.Pending());
        }

        [Fact]
        public void ACommandWithNoCase_IsASendError()
        {
            // The connection is queued, so here the failure comes at the send step for 0, a
            // command value SendCommand does not handle.
            Assert.Equal("SEND ERROR.", RS232.SendCommand(IPAddress.Loopback, 0));
        }

        [Fact]
        public void APeerThatNeverAnswers_IsAReceiveError()
        {
            // The connection is queued but never accepted or answered, so SendCommand stops
            // waiting for a reply.
            Assert.Equal("RECEIVE ERROR.", RS232.SendCommand(IPAddress.Loopback, (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_MODELNAME));
        }

        [Fact]
        public void APeerThatClosesWithoutAReply_GivesAnEmptyReply()
        {
            // The peer reads the command and then closes without writing. The result is an empty
            // reply, not "RECEIVE ERROR.".
            Thread closing = new Thread(() =>
            {
                using (Socket socket = peer.AcceptSocket())
                {
                    socket.Receive(new byte[256]);
                }
            });
            closing.Start();
            Assert.Equal("", RS232.SendCommand(IPAddress.Loopback, (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_MODELNAME));
            closing.Join();
        }
    }
}
