// 替身：代替 Microsoft.Office.Interop.Word（Word 的 COM 互操作程序集，Word 是宿主程序）。
// 文档按 HTML 文本读写（UTF-8，否则 gb2312，原样写回）；书签是文中的 <!--书签名--> 标记，图片是 <img> 标签。
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    public enum WdGoToItem { wdGoToBookmark = -1 }

    public enum WdSaveFormat { wdFormatFilteredHTML = 10 }

    public enum WdWrapType { wdWrapTight = 1 }

    public class Application
    {
        internal Document active;

        public Application()
        {
            Documents = new Documents(this);
        }

        public Documents Documents { get; }

        public Document ActiveDocument { get { return active; } }

        public Selection Selection { get { return active.ActiveWindow.Selection; } }

        /// <summary>
        /// Only the open documents are closed here; Word's own Quit also ends the Word application.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (Document d in Documents.list.ToArray())
            {
                d.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
            }
        }

        // WordToHtml 经反射不带参数调用（COM 可省略可选参数），下同
        public void Quit()
        {
            object m = null;
            Quit(ref m, ref m, ref m);
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        internal List<Document> list = new List<Document>();
        private Application app;

        internal Documents(Application a)
        {
            app = a;
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return Open(FileName, ConfirmConversions, ReadOnly);
        }

        /// <summary>
        /// ConfirmConversions and ReadOnly are ignored here, while Word opens the file read-only
        /// when ReadOnly is true.
        /// </summary>
        public Document Open(object FileName, object ConfirmConversions, object ReadOnly)
        {
            Document d = new Document { app = app, path = FileName.ToString() };
            byte[] b = File.ReadAllBytes(d.path);
            try
            {
                d.enc = new UTF8Encoding(false, true);
                d.text = d.enc.GetString(b);
            }
            catch (ArgumentException)
            {
                d.enc = Encoding.GetEncoding("gb2312");
                d.text = d.enc.GetString(b);
            }
            list.Add(d);
            app.active = d;
            return d;
        }
    }

    public class Document
    {
        internal Application app;
        internal string path, text = "";
        internal Encoding enc;

        public Document()
        {
            ActiveWindow = new Window { Selection = new Selection { doc = this } };
        }

        public Window ActiveWindow { get; }

        public Application Application { get { return app; } }

        public InlineShapes InlineShapes { get { return new InlineShapes { doc = this }; } }

        public void Activate()
        {
            app.active = this;
        }

        /// <summary>
        /// FileFormat is ignored and the text is written unchanged, while Word converts the
        /// document into the requested format.
        /// </summary>
        public void SaveAs(object FileName, object FileFormat)
        {
            path = FileName.ToString();
            File.WriteAllText(path, text, enc);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            if (true.Equals(SaveChanges))
            {
                File.WriteAllText(path, text, enc);
            }
            app.Documents.list.Remove(this);
            if (app.active == this)
            {
                app.active = null;
            }
        }

        public void Close()
        {
            object m = null;
            Close(ref m, ref m, ref m);
        }
    }

    public class DocumentClass : Document
    {
    }

    public class Window
    {
        public Selection Selection { get; internal set; }
    }

    public class Range
    {
        internal int Start;
    }

    public class Selection
    {
        internal Document doc;
        private int pos;

        public Range Range { get { return new Range { Start = pos }; } }

        // 光标移到书签标记之后
        public Range GoTo(ref object What, ref object Which, ref object Count, ref object Name)
        {
            string m = "<!--" + Name + "-->";
            int i = doc.text.IndexOf(m, StringComparison.Ordinal);
            if (i < 0)
            {
                throw new COMException("书签不存在：" + Name);
            }
            pos = i + m.Length;
            return Range;
        }

        public void TypeText(string Text)
        {
            string s = (Text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", "<br>");
            doc.text = doc.text.Insert(pos, s);
            pos += s.Length;
        }
    }

    public class InlineShapes
    {
        internal Document doc;

        // 第 Index 个（从 1 起）<img> 标签
        public InlineShape this[int Index] { get { return new InlineShape { doc = doc, n = Index - 1 }; } }

        public InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Anchor)
        {
            int p = Anchor is Range r ? r.Start : 0;
            doc.text = doc.text.Insert(p, "<img src=\"" + new Uri(Path.GetFullPath(FileName.Replace('\\', '/'))).AbsoluteUri + "\">");
            return this[Regex.Matches(doc.text.Substring(0, p), "<img\\b", RegexOptions.IgnoreCase).Count + 1];
        }
    }

    public class InlineShape
    {
        internal Document doc;
        internal int n;

        internal void Set(string name, string value)
        {
            Match m = Regex.Matches(doc.text, "<img\\b[^>]*>", RegexOptions.IgnoreCase)[n];
            string t = Regex.Replace(m.Value, "\\s" + name + "=(\"[^\"]*\"|[^\\s>]*)", "", RegexOptions.IgnoreCase).Insert(4, " " + name + "=\"" + value + "\"");
            doc.text = doc.text.Remove(m.Index, m.Length).Insert(m.Index, t);
        }

        // 磅换算成像素（96 dpi）
        public float Width { set { Set("width", Math.Round(value * 4 / 3).ToString()); } }

        /// <summary>
        /// Only a setter exists here, while Word's InlineShape.Height can also be read.
        /// </summary>
        public float Height { set { Set("height", Math.Round(value * 4 / 3).ToString()); } }

        public Shape ConvertToShape()
        {
            return new Shape { WrapFormat = new WrapFormat { s = this } };
        }
    }

    public class Shape
    {
        public WrapFormat WrapFormat { get; internal set; }
    }

    public class WrapFormat
    {
        internal InlineShape s;

        // 紧密环绕：图片靠左，文字绕排
        public WdWrapType Type { set { s.Set("align", "left"); } }
    }
}
