// Stand-in for the shop's mail server: a small SMTP receiver on loopback that accepts every mail
// and keeps its envelope and raw data, so that the report e-mail can be sent and read back here.

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MelroVel.Mail
{
    /// <summary>
    /// A mail received by the <see cref="SmtpReceiver"/>.
    /// </summary>
    public class ReceivedMail
    {
        public ReceivedMail()
        {
            Recipients = new List<string>();
        }

        public string Sender { get; set; }

        public List<string> Recipients { get; private set; }

        /// <summary>
        /// Gets or sets the message as it was sent: headers and MIME body.
        /// </summary>
        public string Data { get; set; }
    }

    /// <summary>
    /// Listens on 127.0.0.1 at the given port (0 for a free one) and answers the SMTP commands of
    /// one client at a time until it is disposed.
    /// </summary>
    public class SmtpReceiver : IDisposable
    {
        private readonly TcpListener listener;
        private readonly Thread thread;

        public SmtpReceiver(int port)
        {
            Mails = new List<ReceivedMail>();
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public List<ReceivedMail> Mails { get; private set; }

        public void Dispose()
        {
            listener.Stop();
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        Serve(client.GetStream());
                    }
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(Stream stream)
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
            var mail = new ReceivedMail();
            writer.WriteLine("220 localhost SMTP ready");
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                switch (command)
                {
                    case "EHLO":
                        // No extension is offered, so the client sends no AUTH command.
                        writer.WriteLine("250 localhost");
                        break;
                    case "MAIL":
                        mail.Sender = line.Substring(line.IndexOf(':') + 1).Trim();
                        writer.WriteLine("250 OK");
                        break;
                    case "RCPT":
                        mail.Recipients.Add(line.Substring(line.IndexOf(':') + 1).Trim());
                        writer.WriteLine("250 OK");
                        break;
                    case "DATA":
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var data = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                        {
                            data.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                        }
                        mail.Data = data.ToString();
                        lock (Mails)
                        {
                            Mails.Add(mail);
                        }
                        mail = new ReceivedMail();
                        writer.WriteLine("250 OK");
                        break;
                    case "QUIT":
                        writer.WriteLine("221 Bye");
                        return;
                    default:
                        // HELO, RSET, NOOP and the rest are simply accepted.
                        writer.WriteLine("250 OK");
                        break;
                }
            }
        }
    }
}
