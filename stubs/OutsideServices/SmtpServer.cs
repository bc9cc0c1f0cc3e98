// Stand-in for the mail server the programs send through (Helper_Classes/cEmail.cs of both, with
// System.Net.Mail.SmtpClient): a plain SMTP server on this machine (no TLS; any AUTH PLAIN or LOGIN
// is taken) that keeps each mail it accepts as a file smtp/{time}-{n}.eml, headed by the envelope's
// Return-Path and Delivered-To lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace OutsideServices
{
    public class SmtpServer
    {
        private readonly string folder;
        private readonly TcpListener listener;
        private int count;

        public SmtpServer(string pFolder, int port)
        {
            folder = pFolder;
            Directory.CreateDirectory(folder);
            Port = port;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get; private set; }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "OutsideServices SMTP" }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Listen()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Converse(client)) { IsBackground = true }.Start();
            }
        }

        private void Converse(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
            {
                string from = null;
                List<string> to = new List<string>();
                writer.WriteLine("220 localhost SMTP ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Only the first four characters choose the command, so a line such as MAILX
                    // is taken as MAIL, where a real server rejects it as a syntax error.
                    string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    switch (verb)
                    {
                        case "EHLO":
                            writer.WriteLine("250-localhost");
                            writer.WriteLine("250-8BITMIME");
                            writer.WriteLine("250 AUTH PLAIN LOGIN");
                            break;
                        case "HELO":
                            writer.WriteLine("250 localhost");
                            break;
                        case "AUTH":
                            string[] auth = line.Split(' ');
                            // Any mechanism other than LOGIN is handled like PLAIN and still gets
                            // 235, where a real server answers 504 to a mechanism it does not
                            // support; the credentials read here are discarded.
                            if (auth.Length > 1 && auth[1].ToUpperInvariant() == "LOGIN")
                            {
                                if (auth.Length < 3) { writer.WriteLine("334 VXNlcm5hbWU6"); reader.ReadLine(); }
                                writer.WriteLine("334 UGFzc3dvcmQ6");
                                reader.ReadLine();
                            }
                            else if (auth.Length < 3)
                            {
                                writer.WriteLine("334 ");
                                reader.ReadLine();
                            }
                            writer.WriteLine("235 Authentication successful");
                            break;
                        case "MAIL":
                            from = Address(line);
                            to.Clear();
                            writer.WriteLine("250 OK");
                            break;
                        case "RCPT":
                            if (from == null) { writer.WriteLine("503 Need MAIL first"); break; }
                            to.Add(Address(line));
                            writer.WriteLine("250 OK");
                            break;
                        case "DATA":
                            if (to.Count == 0) { writer.WriteLine("503 Need RCPT first"); break; }
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            string name = Keep(from, to, reader);
                            writer.WriteLine("250 OK queued as " + name);
                            from = null;
                            to.Clear();
                            break;
                        case "RSET":
                            from = null;
                            to.Clear();
                            writer.WriteLine("250 OK");
                            break;
                        case "NOOP":
                            writer.WriteLine("250 OK");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            writer.WriteLine("502 Command not implemented");
                            break;
                    }
                }
            }
        }

        private static string Address(string line)
        {
            int open = line.IndexOf('<'), close = line.IndexOf('>');
            return open >= 0 && close > open ? line.Substring(open + 1, close - open - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
        }

        /// <summary>Reads the mail up to the lone dot and writes it to its file; answers the file's name.</summary>
        private string Keep(string from, List<string> to, StreamReader reader)
        {
            StringBuilder mail = new StringBuilder();
            mail.Append("Return-Path: <").Append(from).Append(">\r\n");
            foreach (string address in to)
                mail.Append("Delivered-To: ").Append(address).Append("\r\n");
            string line;
            while ((line = reader.ReadLine()) != null && line != ".")
                mail.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
            string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff", CultureInfo.InvariantCulture) + "-" + Interlocked.Increment(ref count) + ".eml";
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, name), mail.ToString(), new UTF8Encoding(false));
            return name;
        }
    }
}
