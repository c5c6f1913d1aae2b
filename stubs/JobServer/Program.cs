// 代替远程招聘网站：在 127.0.0.1:8731 自托管 WCF 服务 JobService.svc，并在 127.0.0.1:2525 接收激活邮件
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Xml;

namespace JobServer
{
    internal static class Program
    {
        public const string Url = "http://127.0.0.1:8731/JobService.svc";

        private static void Main(string[] args)
        {
            // 数据目录：第一个参数，或环境变量 JOBSERVER_DATA，否则为程序旁的 data
            string dir = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("JOBSERVER_DATA");
            if (string.IsNullOrEmpty(dir))
            {
                dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            }
            Store store = new Store(Path.GetFullPath(dir));
            store.Seed(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));

            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            ServiceHost host = new ServiceHost(new JobService(store), new Uri(Url));
            host.AddServiceEndpoint(typeof(IJobService), binding, "");
            host.Open();

            Thread smtp = new Thread(new Smtp(Path.Combine(store.DataDir, "mail")).Run);
            smtp.IsBackground = true;
            smtp.Start();
            Console.WriteLine("JobServer " + Url + " , SMTP 127.0.0.1:2525 , 数据目录 " + store.DataDir);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
