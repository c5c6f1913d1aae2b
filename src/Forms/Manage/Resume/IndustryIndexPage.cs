namespace VELNOLIA.Forms.Manage.Resume
{
    /// <summary>
    /// 修改简历时 hsUp 中改过的教育经历的键前缀（键为 "教育ID:" + 教育经历ID）
    /// </summary>
    public static class IndustryIndexPage
    {
        public static string IndustryPostition = "教育ID:";
    }
}
