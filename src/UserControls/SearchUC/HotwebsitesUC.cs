/*
 * Lists job websites read from an XML file, filtered by keyword and type, and opens the one a user
 * activates. Load reads the document once into the shared MainForm.xmlhotjob1, fills the type
 * combo box and calls _ShowSites; the search button calls it again. _ShowSites rebuilds
 * MainForm.lstHotSearch and both ListViews on every call.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// 热门网站：按关键字和类别筛选 Xml\HotWebsites.xml 中的求职网站，选中后用系统默认程序打开
    /// </summary>
    public partial class HotwebsitesUC : UserControl
    {
        public HotwebsitesUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before _ShowSites, which reads MainForm.xmlhotjob1 without checking it for
        /// null.
        /// </summary>
        private void HotwebsitesUC_Load(object sender, EventArgs e)
        {
            //网站列表只读一次，存在 MainForm.xmlhotjob1
            if (MainForm.xmlhotjob1 == null)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Application.StartupPath + "/Xml/HotWebsites.xml");
                MainForm.xmlhotjob1 = xmlDoc;
            }
            // 全部 at index 0 matches every type in _ShowSites.
            cboxType.Items.Add("全部");
            foreach (XmlNode node in MainForm.xmlhotjob1.SelectNodes("HotWebsites/Group/Site"))
            {
                // Each type is added once in first-seen order: types A, B, A give 全部, A, B.
                if (!cboxType.Items.Contains(node.Attributes["type"].Value))
                {
                    cboxType.Items.Add(node.Attributes["type"].Value);
                }
            }
            cboxType.SelectedIndex = 0;
            _ShowSites();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            _ShowSites();
        }

        /// <summary>
        /// 筛选结果（名称、类别、简介、网址）放入 MainForm.lstHotSearch，第一组列在职业网站查询，其余列在其他求职网站
        /// </summary>
        public void _ShowSites()
        {
            MainForm.lstHotSearch.Clear();
            lvwCareer.Items.Clear();
            lvwOther.Items.Clear();
            string strKey = txtKey.Text.Trim();
            XmlNode nodeFirst = MainForm.xmlhotjob1.SelectSingleNode("HotWebsites/Group");
            foreach (XmlNode node in MainForm.xmlhotjob1.SelectNodes("HotWebsites/Group/Site"))
            {
                string[] strSite = new string[] { node.Attributes["name"].Value, node.Attributes["type"].Value, node.InnerText, node.Attributes["url"].Value };
                // The keyword is trimmed and matched case-sensitively against name and description
                // only, never the URL.
                if ((cboxType.Text == "全部" || cboxType.Text == strSite[1]) && (strSite[0].Contains(strKey) || strSite[2].Contains(strKey)))
                {
                    MainForm.lstHotSearch.Add(strSite);
                    ListViewItem item = new ListViewItem(strSite);
                    // Tag carries the URL for the activate handler; sites under the first Group go
                    // to lvwCareer, all others to lvwOther.
                    item.Tag = strSite[3];
                    (node.ParentNode == nodeFirst ? lvwCareer : lvwOther).Items.Add(item);
                }
            }
            lblMsg.Text = MainForm.lstHotSearch.Count == 0 ? "没有符合条件的网站" : "共找到 " + MainForm.lstHotSearch.Count + " 个网站";
        }

        private void lvwSites_ItemActivate(object sender, EventArgs e)
        {
            // MultiSelect is off, so SelectedItems[0] is the activated row.
            string strUrl = ((ListView)sender).SelectedItems[0].Tag.ToString();
            // A Win32Exception from opening the URL retries with xdg-open; any other failure,
            // including one from that retry, shows the message box.
            try
            {
                try
                {
                    System.Diagnostics.Process.Start(strUrl);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    //Mono 在 Linux 上不能直接打开网址，交给系统的 xdg-open
                    System.Diagnostics.Process.Start("xdg-open", strUrl);
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("无法打开网站：" + strUrl);
            }
        }
    }
}
