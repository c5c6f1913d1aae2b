namespace VELNOLIA.Forms.Manage.Resume
{
    /// <summary>
    /// 修改简历时 hsUp 中改过的工作经历的键前缀（键为 "工作ID:" + 工作经历ID）
    /// </summary>
    public static class PostionType
    {
        public static string PostionPositions = "工作ID:";
    }
}
