/*
 * Sends one fixed byte command to a device over TCP and returns the reply as text. CommandSwitch
 * starts a background thread whose threadRS232 object calls SendCommand. SendCommand connects,
 * picks a byte array by command number, sends it, reads up to 256 bytes of reply and turns them
 * into a string with Convert2ASCII. Each step begins an asynchronous socket call, then blocks on a
 * static ManualResetEvent that the matching callback sets, so the events, curMsg and RS232Thread
 * are state shared by all calls. ParseModelName and ParseString pull one field out of a reply
 * string.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Net.Sockets;
using System.Net;

namespace FTClientCode
{
    /// <summary>
    /// Static helper that runs one projector command per TCP connection. The wait handles are
    /// static and shared by every command, so SendCommand runs one call at a time.
    /// </summary>
    class RS232
    {
        /// <summary>
        /// These ports are public and not readonly, so changing PORT_ZALLARO at run time changes
        /// the port of every later SendCommand.
        /// </summary>
        public static int PORT_ZALLARO = 8000;
        public static int PORT_NEC = 7142;
        public static int PORT_EPSON = 3629;
        public static int PORT_OPTOMA = 23;
        public static int PORT_PJLINK = 4352;

        /// <summary>
        /// SendCommand sends each ZALLARO_ array unchanged, choosing it by the matching command
        /// number in its switch; changing a byte changes what the device receives.
        /// </summary>
        private static byte[] ZALLARO_POWER_ON = { 0x2A, 0x70, 0x6F, 0x77, 0x3D, 0x6F, 0x6E, 0x23 };
        private static byte[] ZALLARO_POWER_OFF = { 0x2A, 0x70, 0x6F, 0x77, 0x3D, 0x6F, 0x66, 0x66, 0x23 };
        private static byte[] ZALLARO_POWER_STATUS = { 0x2A, 0x70, 0x6F, 0x77, 0x3D, 0x3F, 0x23 };
        private static byte[] ZALLARO_MODELNAME = { 0x2A, 0x6D, 0x6F, 0x64, 0x65, 0x6C, 0x6E, 0x61, 0x6D, 0x65, 0x3D, 0x3F, 0x23 };
        private static byte[] ZALLARO_BLANK_ON = { 0x2A, 0x62, 0x6C, 0x61, 0x6E, 0x6B, 0x3D, 0x6F, 0x6E, 0x23 };
        private static byte[] ZALLARO_BLANK_OFF = { 0x2A, 0x62, 0x6C, 0x61, 0x6E, 0x6B, 0x3D, 0x6F, 0x66, 0x66, 0x23 };
        private static byte[] ZALLARO_BLANK_STATUS = { 0x2A, 0x62, 0x6C, 0x61, 0x6E, 0x6B, 0x3D, 0x3F, 0x23 };
        private static byte[] ZALLARO_MENU_ON = { 0x2A, 0x6D, 0x65, 0x6E, 0x75, 0x3D, 0x6F, 0x6E, 0x23 };
        private static byte[] ZALLARO_MENU_OFF = { 0x2A, 0x6D, 0x65, 0x6E, 0x75, 0x3D, 0x6F, 0x66, 0x66, 0x23 };
        private static byte[] ZALLARO_MENU_STATUS = { 0x2A, 0x6D, 0x65, 0x6E, 0x75, 0x3D, 0x3F, 0x23 };
        private static byte[] ZALLARO_ENTER = { 0x2A, 0x65, 0x6E, 0x74, 0x65, 0x72, 0x23 };
        private static byte[] ZALLARO_AUTO = { 0x2A, 0x61, 0x75, 0x74, 0x6F, 0x23 };
        private static byte[] ZALLARO_LEFT = { 0x2A, 0x6C, 0x65, 0x66, 0x74, 0x23 };
        private static byte[] ZALLARO_RIGHT = { 0x2A, 0x72, 0x69, 0x67, 0x68, 0x74, 0x23 };
        private static byte[] ZALLARO_UP = { 0x2A, 0x75, 0x70, 0x23 };
        private static byte[] ZALLARO_DOWN = { 0x2A, 0x64, 0x6F, 0x77, 0x6E, 0x23 };
        private static byte[] ZALLARO_BACK = { 0x2A, 0x62, 0x61, 0x63, 0x6B, 0x23 };
        private static byte[] ZALLARO_SOURCEMENU_ON = { 0x2A, 0x73, 0x6F, 0x75, 0x72, 0x6D, 0x65, 0x6E, 0x75, 0x3D, 0x6F, 0x6E, 0x23 };
        private static byte[] ZALLARO_SOURCEMENU_OFF = { 0x2A, 0x73, 0x6F, 0x75, 0x72, 0x6D, 0x65, 0x6E, 0x75, 0x3D, 0x6F, 0x66, 0x66, 0x23 };
        private static byte[] ZALLARO_SOURCEMENU_STATUS = { 0x2A, 0x73, 0x6F, 0x75, 0x72, 0x6D, 0x65, 0x6E, 0x75, 0x3D, 0x3F, 0x23 };

        private static byte[] NEC_POWERON = { 0x02, 0x00, 0x00, 0x00, 0x00, 0x02 };
        private static byte[] NEC_POWEROFF = { 0x02, 0x01, 0x00, 0x00, 0x00, 0x03 };
        private static byte[] NEC_BLANKON = { 0x03, 0xB1, 0x00, 0x00, 0x02, 0x07, 0x03, 0xC0 };
        private static byte[] NEC_BLANKOFF = { 0x03, 0xB1, 0x00, 0x00, 0x02, 0x07, 0x00, 0xBD };
        private static byte[] OPTOMA_POWERON = { 0x7E, 0x30, 0x30, 0x30, 0x30, 0x20, 0x31, 0x0D };
        private static byte[] OPTOMA_POWEROFF = { 0x7E, 0x30, 0x30, 0x30, 0x30, 0x20, 0x30, 0x0D };
        private static byte[] PJLINK_POWERON = { 0x25, 0x31, 0x50, 0x4F, 0x57, 0x52, 0x20, 0x31, 0x0D };
        private static byte[] PJLINK_POWEROFF = { 0x25, 0x31, 0x50, 0x4F, 0x57, 0x52, 0x20, 0x30, 0x0D };
        /// <summary>
        /// SendCommand resets each event before its step begins, and the matching callback sets it.
        /// WaitOne with a timeout turns a callback that never signals into an error return.
        /// </summary>
        private static ManualResetEvent connectDone = new ManualResetEvent(false);
        private static ManualResetEvent sendDone = new ManualResetEvent(false);
        private static ManualResetEvent receiveDone = new ManualResetEvent(false);
        /// <summary>
        /// Holds the latest progress or exception text; both SendCommand and ConnectCallback write
        /// it, from different threads, with no lock.
        /// </summary>
        public static string curMsg = "";

        public static string IP = "";

        private static string response = string.Empty;

        /// <summary>
        /// Holds only the most recently started thread; each CommandSwitch call replaces it.
        /// </summary>
        public static Thread RS232Thread;

        /// <summary>
        /// Carries an address and a command number so that runMe, which takes no arguments, can
        /// serve as the thread's start method.
        /// </summary>
        private class threadRS232
        {
            IPAddress IPAddress;
            int Command;
            public threadRS232(IPAddress ipAddress, int Command)
            {
                this.IPAddress = ipAddress;
                this.Command = Command;
            }
            public void runMe()
            {
                SendCommand(IPAddress, Command);
            }
        }

        /// <summary>
        /// Runs when BeginConnect completes. EndConnect throws if the connect failed; connectDone
        /// then stays unset and curMsg gets the exception text, so SendCommand times out after 1
        /// second and returns "CONNECT ERROR.".
        /// </summary>
        static void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket client = (Socket)ar.AsyncState;

                // Complete the connection.
                client.EndConnect(ar);

                // Signal that the connection has been made.
                connectDone.Set();
                curMsg = "Connect to server success...";
            }
            catch (Exception e)
            {
                curMsg = e.ToString();
            }
        }

        /// <summary>
        /// Starts the send and returns at once; SendCallback sets sendDone later. If BeginSend
        /// throws, the error only goes to the console and sendDone is never set, so SendCommand
        /// returns "SEND ERROR." after its 2-second wait.
        /// </summary>
        static void DataSend(Socket client, byte[] TransferData)
        {
            try
            {
                client.BeginSend(TransferData, 0, TransferData.Length, 0,
                    new AsyncCallback(SendCallback), client);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// sendDone is set only when EndSend succeeds; on an exception it stays unset and the
        /// caller's wait times out.
        /// </summary>
        static void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket client = (Socket)ar.AsyncState;

                // Complete sending the data to the remote device.
                client.EndSend(ar);

                // Signal that all bytes have been sent.
                sendDone.Set();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Returns the buffer while the receive is still pending; the socket fills it later, so
        /// callers must read it only after receiveDone is set, as SendCommand does.
        /// </summary>
        static byte[] DataReceive(Socket client)
        {
            StateObject state = new StateObject();
            state.workSocket = client;
            // Zeroes 256 entries so that Convert2ASCII, which stops at the first zero character,
            // can find where the reply ends; bytes past the reply stay zero.
            for (int i = 0; i < 256; i++)
            {
                state.buffer[i] = 0x00;
            }
          
          // Begin receiving the data from the remote device.
            try
            {
                // Only one receive is issued, so the buffer holds only the bytes delivered to that
                // single call, up to 256.
                client.BeginReceive(state.buffer, 0, 256, 0,
                    new AsyncCallback(ReceiveCallback), state);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            return state.buffer;
        }

        /// <summary>
        /// The byte count from EndReceive is not kept; the reply length is found later from the
        /// zero bytes left in the buffer.
        /// </summary>
        static void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the state object and the client socket
                // from the asynchronous state object.
                StateObject state = (StateObject)ar.AsyncState;
                Socket client = state.workSocket;
                // Read data from the remote device.
                client.EndReceive(ar);
                // Signal that all bytes have been received.
                receiveDone.Set();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Turns the bytes into ASCII characters and copies them up to the first zero character,
        /// stopping after at most 256 characters. Example: bytes 0x41 0x42 0x00 give "AB". A
        /// 256-byte buffer with no zero copies all 256 characters, then charcount reaches 256 and
        /// the loop breaks.
        /// </summary>
        public static string Convert2ASCII(byte[] byteArray)
        {
            string ret = "";
            char[] charArray = Encoding.ASCII.GetChars(byteArray);
            int charcount = 0; 
            while (charArray[charcount] != 0x00)
            {
                ret += charArray[charcount];
                charcount++;
                if (charcount > 255)
                {
                    break;
                }
            }
            return ret;
        }
        
        

        /// <summary>
        /// Synchronized on a static method takes a lock on the RS232 type, so a second caller
        /// blocks until the first returns, and the reset-and-wait steps of two calls do not
        /// overlap. The method returns the reply text, or "CONNECT ERROR.", "SEND ERROR." or
        /// "RECEIVE ERROR." when a step does not finish in time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static string SendCommand(IPAddress ipAddress, int Command)
        {            
            // Always uses PORT_ZALLARO, whatever the command.
            IPEndPoint remoteEP = new IPEndPoint(ipAddress, PORT_ZALLARO);
            Socket client = new Socket(AddressFamily.InterNetwork,
            SocketType.Stream, ProtocolType.Tcp);
            curMsg = "Connect to Projector ...";
            // Connect to the remote endpoint.
            connectDone.Reset();
            client.BeginConnect(remoteEP, new AsyncCallback(ConnectCallback), client);
            // Waits at most 1 second. A refused or failed connect also ends up here, because the
            // callback does not set the event on error.
            if (!connectDone.WaitOne(new TimeSpan(0, 0, 0, 1)))
            {
                // Release the socket, which also ends a connect still in progress.
                client.Close();
                return "CONNECT ERROR.";
            }
            
            curMsg = "Ask Projector into download mode...";
            // Send test data to the remote device.
            sendDone.Reset();
            // A command number with no case sends nothing, so sendDone stays unset and the call
            // returns "SEND ERROR." after 2 seconds.
            switch (Command)
            {
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_MODELNAME:
                    DataSend(client, ZALLARO_MODELNAME);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_POWER_ON:
                    DataSend(client, ZALLARO_POWER_ON);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_POWER_OFF:
                    DataSend(client, ZALLARO_POWER_OFF);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_POWER_STATUS:
                    DataSend(client, ZALLARO_POWER_STATUS);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_MENU_ON:
                    DataSend(client, ZALLARO_MENU_ON);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_MENU_OFF:
                    DataSend(client, ZALLARO_MENU_OFF);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_MENU_STATUS:
                    DataSend(client, ZALLARO_MENU_STATUS);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_SOURCEMENU_ON:
                    DataSend(client, ZALLARO_SOURCEMENU_ON);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_SOURCEMENU_OFF:
                    DataSend(client, ZALLARO_SOURCEMENU_OFF);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_SOURCEMENU_STATUS:
                    DataSend(client, ZALLARO_SOURCEMENU_STATUS);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_BLANK_ON:
                    DataSend(client, ZALLARO_BLANK_ON);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_BLANK_OFF:
                    DataSend(client, ZALLARO_BLANK_OFF);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_BLANK_STATUS:
                    DataSend(client, ZALLARO_BLANK_STATUS);
                    break;                
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_BACK:
                    DataSend(client, ZALLARO_BACK);
                    break;                
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_UP:
                    DataSend(client, ZALLARO_UP);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_DOWN:
                    DataSend(client, ZALLARO_DOWN);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_LEFT:
                    DataSend(client, ZALLARO_LEFT);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_RIGHT:
                    DataSend(client, ZALLARO_RIGHT);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_ENTER:
                    DataSend(client, ZALLARO_ENTER);
                    break;
                case (int)ENUM_CJOB4RS232_WORK_TYPE.ENUM_CJOB4RS232_TYPE_AUTO:
                    DataSend(client, ZALLARO_AUTO);
                    break;                    
            }
            // Waits at most 2 seconds for SendCallback to signal that the send completed.
            if (!sendDone.WaitOne(new TimeSpan(0, 0, 0, 2)))
            {
                try
                {
                    // Release the socket.
                    client.Shutdown(SocketShutdown.Both);
                    client.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
                return "SEND ERROR.";
            }
            
            // Reset before DataReceive starts the receive, for the same reason as connectDone.
            receiveDone.Reset();
            byte[] Data = DataReceive(client);
            // A device that sends no reply within 2 seconds gives "RECEIVE ERROR."; once the first
            // receive completes, nothing further is waited for.
            if (!receiveDone.WaitOne(new TimeSpan(0, 0, 0, 2)))
            {
                try
                {
                    // Release the socket.
                    client.Shutdown(SocketShutdown.Both);
                    client.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
                return "RECEIVE ERROR.";
            }
          
            // Release the socket.
            try
            {
                client.Shutdown(SocketShutdown.Both);
                client.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            // Data is read only after receiveDone was set, so the pending receive has finished
            // writing into it.
            return Convert2ASCII(Data);
        }

        /// <summary>
        /// Returns the trimmed text after the last "=" up to the next "#" when the input has one or
        /// two "=" signs. With none, three or more, or no "#" after them, it returns "". Example:
        /// "a=XYZ #" gives "XYZ", and "a=b=XYZ#" gives "XYZ".
        /// </summary>
        public static string ParseModelName(string InputName)
        {
            string ret = "";
            string str = "";
            int index = 0;
            int index1 = 0;
            int index2 = 0;
            index = InputName.IndexOf("=");
            if (index != (-1))
            {
                str = InputName.Substring(index + 1);
                index1 = str.IndexOf("=");
                if (index1 != (-1))
                {
                    str = str.Substring(index1 + 1);
                    index2 = str.IndexOf("=");
                    if (index2 == (-1))
                    {
                        index2 = str.IndexOf("#");
                        if (index2 != (-1))
                        {
                            ret = str.Substring(0, index2).Trim();
                        }
                    }
                }
                else
                {
                    index2 = str.IndexOf("#");
                    if (index2 != (-1))
                    {
                        ret = str.Substring(0, index2).Trim();
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Uses the same steps as ParseModelName with "*" as the separator, so one or two "*" give
        /// the trimmed text after the last one up to the next "#". Example: "*abc#" gives "abc",
        /// "x*y*ok #" gives "ok", and "*a*b*c#" gives "".
        /// </summary>
        public static string ParseString(string InputName)
        {
            string ret = "";
            string str = "";
            int index = 0;
            int index1 = 0;
            int index2 = 0;
            index = InputName.IndexOf("*");
            if (index != (-1))
            {
                str = InputName.Substring(index + 1);
                index1 = str.IndexOf("*");
                if (index1 != (-1))
                {
                    str = str.Substring(index1 + 1);
                    index2 = str.IndexOf("*");
                    if (index2 == (-1))
                    {
                        index2 = str.IndexOf("#");
                        if (index2 != (-1))
                        {
                            ret = str.Substring(0, index2).Trim();
                        }
                    }
                }
                else
                {
                    index2 = str.IndexOf("#");
                    if (index2 != (-1))
                    {
                        ret = str.Substring(0, index2).Trim();
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns at once and discards the string that SendCommand returns, so progress shows only
        /// through curMsg. Because it is a background thread, it does not keep the process alive
        /// after Main returns.
        /// </summary>
        public static void CommandSwitch(IPAddress ipAddress, int Command)
        {
            RS232Thread = new Thread(new threadRS232(ipAddress, Command).runMe);
            RS232Thread.IsBackground = true;
            RS232Thread.Start();
        }
    }
}
