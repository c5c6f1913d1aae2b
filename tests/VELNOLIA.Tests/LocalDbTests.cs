/*
 * Tests two features against the local database. The province list of the position-search page is
 * checked for the province shown, and choosing a province must repopulate the city combo box with
 * that province's cities. A resume's basic-information row is written through ResumeCS, looked up
 * by its ID, deleted, and looked up again. The combo boxes are reached through reflection on their
 * field names. Their DataSource is read back as a List<string>.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.Middle;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    // 本地库：首页省份与城市来自参考数据；简历基本信息经 ResumeCS 写入后用 Access 的 DELETE * FROM 删除
    public class LocalDbTests
    {
        [Fact]
        public void ChoosingAProvinceFillsItsCities()
        {
            using (System.Windows.Forms.Form frm = new System.Windows.Forms.Form())
            {
                PositionSearchUC uc = new PositionSearchUC();
                frm.Controls.Add(uc);
                frm.Show();
                // The combo boxes are designer fields, so they are reached by name regardless of
                // visibility.
                KryptonComboBox province = (KryptonComboBox)typeof(PositionSearchUC).GetField("cbox_province", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(uc);
                KryptonComboBox city = (KryptonComboBox)typeof(PositionSearchUC).GetField("cbox_city", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(uc);
                Assert.Contains("广东省", (List<string>)province.DataSource);
                // Setting SelectedItem raises the selection change that reloads the city list.
                province.SelectedItem = "广东省";
                List<string> cities = (List<string>)city.DataSource;
                Assert.Contains("广州市", cities);
                // A name that must not appear among the cities listed for this province.
                Assert.DoesNotContain("东城区", cities);
            }
        }

        [Fact]
        public void ResumeMessageIsSavedAndDeleted()
        {
            ResumeCS resume = new ResumeCS();
            // Tel and the Temp fields are set to empty strings rather than left null.
            enResume_UserMessage msg = new enResume_UserMessage { ID = 987654, UserID = 42, Name = "周八", Birthday = new DateTime(1995, 3, 1), SubmitTime = DateTime.Now, LivingCity = "广州市", Email = "z@example.com", MobileCode = "13800000000", Tel = "", Temp1 = "", Temp2 = "", Temp3 = "", Temp4 = "", Temp5 = "", Temp6 = "" };
            // "1" is the success result of the insert.
            Assert.Equal("1", resume.AddResume_UserMessage(msg));
            // Exactly one row with ID 987654 exists before the delete, and none after it.
            Assert.Equal(1, resume.Search("987654", "ID", "Resume_UserMessage", "Name").Rows.Count);
            resume.DeleteResume_UserMessage("987654");
            Assert.Equal(0, resume.Search("987654", "ID", "Resume_UserMessage", "Name").Rows.Count);
        }
    }
}
