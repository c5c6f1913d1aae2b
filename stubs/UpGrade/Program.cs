// 替身：代替开发商的独立升级程序 UpGrade.exe。程序写出 MainFormTemp.exe 后启动它；
// 它等程序退出，把 MainFormTemp.exe 换成 示例_招聘宝.exe，再在程序目录启动新程序。
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace UpGrade
{
    static class Program
    {
        static void Main()
        {
            // 程序以 “目录\UpGrade.exe” 启动它，Mono 下路径中的 \ 换成 /
            string dir = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
            string exe = Path.Combine(dir, "示例_招聘宝.exe");
            while (Running())
            {
                Thread.Sleep(200);
            }
            File.Delete(exe);
            File.Move(Path.Combine(dir, "MainFormTemp.exe"), exe);
            // Mono 启动 .NET 程序时用 mono 运行它，环境变量（如 MONO_IOMAP）照传
            Process.Start(new ProcessStartInfo(exe) { WorkingDirectory = dir, UseShellExecute = false });
        }

        // 与 Program.Main 的单实例检查相同：按进程名，Mono 下按 /proc 中的命令行
        static bool Running()
        {
            Process[] ps = Process.GetProcessesByName("示例_招聘宝");
            if (File.Exists("/proc/self/cmdline"))
                ps = Array.FindAll(Process.GetProcesses(), p => { try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("示例_招聘宝.exe"); } catch { return false; } });
            return ps.Length > 0;
        }
    }
}
