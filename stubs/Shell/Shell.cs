// 替身：代替 IWshRuntimeLibrary（Windows Script Host 对象模型，wshom.ocx）。
// CreateShortcut(path) 得到的快捷方式，Save() 把各项以“键=值”文本逐行写到该路径。
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new IWshShortcut { path = PathLink };
        }
    }

    public class WshShellClass : WshShell
    {
    }

    public class IWshShortcut
    {
        internal string path;
        public string TargetPath { get; set; }
        public string WorkingDirectory { get; set; }
        public int WindowStyle { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            // 路径里的 \ 换成本机分隔符；所在文件夹（如桌面）不存在时先建好
            string p = path.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(Path.GetDirectoryName(p));
            // Windows Script Host saves a binary .lnk shortcut instead of these text lines.
            File.WriteAllLines(p, new[] { "TargetPath=" + TargetPath, "WorkingDirectory=" + WorkingDirectory, "WindowStyle=" + WindowStyle, "Description=" + Description, "IconLocation=" + IconLocation });
        }
    }
}
