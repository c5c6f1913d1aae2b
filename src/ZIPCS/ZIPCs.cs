/*
 * Unpacks every entry of a zip file under a target folder, recreating its subfolders and
 * overwriting files that already exist.
 */
using System.IO;
using System.IO.Compression;

namespace ZIPCS
{
    /// <summary>
    /// 解压缩
    /// </summary>
    public class ZIPCs
    {
        /// <summary>
        /// 把 zipFile 解压到 targetDir，已有文件被覆盖
        /// </summary>
        public void UnZIP(string zipFile, string targetDir)
        {
            using (ZipArchive zip = ZipFile.OpenRead(zipFile))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string path = Path.Combine(targetDir, entry.FullName);
                    // An empty Name marks a folder entry, whose FullName ends in a slash, so only
                    // the folder is created.
                    if (entry.Name == "")
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    // The parent folder is created first because a file entry may come without a
                    // separate folder entry before it.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    entry.ExtractToFile(path, true);
                }
            }
        }
    }
}
