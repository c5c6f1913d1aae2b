// 代替发送激活邮件的 SMTP 服务器：只在 127.0.0.1:2525 收信，每封信存为 mail 目录下的一个 .eml 文件
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace JobServer
{
    public class Smtp
    {
        private readonly string dir;
        private static int count;

        public Smtp(string mailDir)
        {
            dir = mailDir;
            Directory.CreateDirectory(dir);
        }

        public void Run()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 2525);
            listener.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(delegate { Session(client); });
            }
        }

        #region 一次会话
        private void Session(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream ns = client.GetStream())
                {
                    StreamReader reader = new StreamReader(ns, Encoding.UTF8);
                    StreamWriter writer = new StreamWriter(ns, new UTF8Encoding(false));
                    writer.NewLine = "\r\n";
                    writer.AutoFlush = true;
                    writer.WriteLine("220 127.0.0.1 JobServer SMTP");
                    string from = "";
                    StringBuilder to = new StringBuilder();
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                        switch (cmd)
                        {
                            case "EHLO":
                            case "HELO":
                                writer.WriteLine("250 127.0.0.1");
                                break;
                            case "MAIL":
                                from = line.Substring(line.IndexOf(':') + 1).Trim();
                                to.Length = 0;
                                writer.WriteLine("250 OK");
                                break;
                            case "RCPT":
                                to.Append(line.Substring(line.IndexOf(':') + 1).Trim()).Append(' ');
                                writer.WriteLine("250 OK");
                                break;
                            case "DATA":
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                StringBuilder body = new StringBuilder();
                                while ((line = reader.ReadLine()) != null && line != ".")
                                {
                                    body.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                                }
                                string file = Path.Combine(dir, DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Interlocked.Increment(ref count) + ".eml");
                                File.WriteAllText(file, "X-Mail-From: " + from + "\r\nX-Rcpt-To: " + to.ToString().Trim() + "\r\n" + body, new UTF8Encoding(false));
                                writer.WriteLine("250 OK");
                                break;
                            case "RSET":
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
            catch (IOException) { }
        }
        #endregion
    }
}
