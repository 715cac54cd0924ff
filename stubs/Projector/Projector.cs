// A stand-in for the projector, which can't be had here: it listens on 127.0.0.1 port 8000 and,
// for each connection, reads one command in the form *name[=value]#, answers it and closes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Projector
{
    public class Projector
    {
        public readonly Dictionary<string, string> States = new Dictionary<string, string>
        {
            { "pow", "off" }, { "blank", "off" }, { "menu", "off" }, { "sourmenu", "off" }
        };
        public readonly List<string> Received = new List<string>();
        private readonly string modelName;
        private TcpListener listener;
        private Thread thread;

        public Projector(string modelName)
        {
            this.modelName = modelName;
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, 8000);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            listener.Stop();
            thread.Join();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                try
                {
                    using (client)
                    {
                        Answer(client.GetStream());
                    }
                }
                catch (IOException e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        private void Answer(NetworkStream stream)
        {
            byte[] buffer = new byte[256];
            string command = "";
            int count;
            while (!command.EndsWith("#") && (count = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                command += Encoding.ASCII.GetString(buffer, 0, count);
            }
            string reply = command;
            string[] parts = command.Trim('*', '#').Split('=');
            if (parts.Length == 2 && parts[0] == "modelname")
            {
                reply = "*modelname=" + modelName + "#";
            }
            else if (parts.Length == 2)
            {
                if (parts[1] != "?")
                {
                    States[parts[0]] = parts[1];
                }
                string state;
                States.TryGetValue(parts[0], out state);
                reply = "*" + parts[0] + "=" + state + "#";
            }
            Received.Add(command);
            Console.WriteLine(command + " -> " + reply);
            byte[] data = Encoding.ASCII.GetBytes(reply);
            stream.Write(data, 0, data.Length);
        }

        static void Main(string[] args)
        {
            Projector projector = new Projector(args.Length > 0 ? args[0] : "FT-STANDIN");
            projector.Start();
            Console.WriteLine("Projector stand-in on 127.0.0.1 port 8000, model " + projector.modelName);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
