/*
 * Expands configured file paths into real files on disk. GetRealFiles puts the operator's init
 * date in place of YYYYMMDD, turns % in the file name into a regex wildcard, and passes the
 * directory part to GetMatchedFiles. That method recurses through each % in the directory, listing
 * subfolders and matching file names. GetWildCardFiles picks the file with the highest trailing
 * underscore number among names that share a prefix. GetNewDateFileCard returns the largest
 * numeric folder name under the part of the path before the date segment. Directory errors give
 * empty results or null instead of exceptions.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using HSUF.Wpf.Core.Application;
using HSUF.Framework;
using System.Linq;
using HSUCF.WPF.Controls;
using HSUF.Wpf.Core.Utility;

namespace PBOX.ImportTradedata.Common
{
    internal class FileUtil
    {
        /// <summary>
        /// 根据配置的路径串  获得符合的文件列表
        /// 支持通配符进行路径查找
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string[] GetRealFiles(string path)
        {
            var real_path = path;

            System.Collections.Generic.IList<string> files = new System.Collections.Generic.List<string>();

            // 如果含有YYYYMMDD，替换成文件日期（取当日）
            if (path.Contains("YYYYMMDD"))
            {
                // Every YYYYMMDD, whether in a folder or the file name, becomes the operator's
                // init date as its ToString formats it.
                real_path = path.Replace("YYYYMMDD", HsufContext.CurrOpeartor.InitDate.ToString());
            }

            var file_name = Path.GetFileName(real_path);
            // From here real_path holds only the directory, and the file name becomes the regex
            // pattern.
            real_path = Path.GetDirectoryName(real_path);

            string pattern = null;

            // 如果含有通配符*
            pattern = file_name.Replace("%", ".*");
            // % maps to .* and other characters enter the regex unescaped. A pattern not ending in
            // a wildcard gets $: trade_%.txt becomes trade_.*.txt$, while data_% stays data_.*.
            // There is no ^ anchor.
            if (pattern.Last() != '*') pattern = pattern + "$";   // mark if no wildcard, then exact match

            GetMatchedFiles(real_path, pattern, files);

            return files.ToArray();
        }

        /// <summary>
        /// 根据通配符获取目录下所有匹配的文件列表
        /// </summary>
        /// <param name="path"></param>
        /// <param name="pattern"></param>
        /// <param name="files_list"></param>
        public static void GetMatchedFiles(string path, string pattern, System.Collections.Generic.IList<string> files_list)
        {
            //根据路径查找其中符合模式的文件名
            if (path.IndexOf('%') == -1)
            {
                string[] files = null;
                try
                {
                    // A missing or unreadable directory adds nothing and ends this branch.
                    files = Directory.GetFiles(path);
                }
                catch (Exception)
                {
                    return;
                }

                foreach (string file_full in files)
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(Path.GetFileName(file_full), pattern))
                        files_list.Add(file_full);
                }
            }
            else
            {
                // For a % in the directory part, the code lists the subfolders of the text before
                // the first %. It then recurses with each subfolder in place of that prefix and
                // the %: D:\in\%\out with subfolders a and b tries D:\in\a\out and D:\in\b\out.
                string start_path = path.Substring(0, path.IndexOf('%'));

                string[] foders = null;
                try
                {
                    foders = Directory.GetDirectories(start_path);
                }
                catch (Exception)
                {
                    return;
                }

                foreach (string foder in foders)
                {
                    GetMatchedFiles(foder + path.Substring(path.IndexOf('%') + "%".Length), pattern, files_list);
                }
            }
        }

        /// <summary>
        /// 根据文件路径获得当天最大的文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetWildCardFiles(string path)
        {
            try {
                string partern = "";
                // A segment containing %YYYYMMDD becomes the name pattern (the last such segment
                // wins). All other segments are rejoined into the folder path, each followed by a
                // backslash.
                string[] tempPath = path.Split('\\');
                string pathS = "";

                foreach (string s in tempPath)
                {
                    if (s.Contains("%YYYYMMDD"))
                    {
                        partern = s;
                    }
                    else
                    {
                        pathS = pathS + s + '\\';
                    }
                }
                // The pattern keeps the text before its first dot with %YYYYMMDD% removed:
                // pos_%YYYYMMDD%.csv gives pos_.
                partern = partern.Split('.')[0];
                partern = partern.Replace("%YYYYMMDD%", "");
                DirectoryInfo theFolder = new DirectoryInfo(pathS);
                FileInfo[] fileInfos = theFolder.GetFiles();
                int max = 0;
                // hz is the extension of the full configured path, reused to rebuild the chosen
                // file name.
                var hz = path.Split('.').Last();
                var list = fileInfos.Where(p => p.Name.Contains(partern)).ToList();

                // max ends as the largest trailing _number among candidates; a name without one
                // counts as 0.
                foreach (var n in list)
                {
                    int num = GetNumFromStringRegular(n.Name);
                    if (num > max)
                    {
                        max = num;
                    }
                }

                int temp = 0;
                var resultFileName = "";
                // Among names containing max's digits, the last one whose trailing _ part is
                // numeric wins. With pos_1.csv and pos_3.csv, max is 3 and the result is
                // pos_3.csv. If none qualifies, only the folder path is returned.
                foreach (FileInfo thisFile in list.Where(p => p.Name.Contains(max.ToString())))
                {
                    if (int.TryParse(thisFile.Name.Split('_').Last().Split('.')[0], out temp))
                    {
                        resultFileName = thisFile.Name?.Split('.').First() + '.' + hz;
                    }
                }

                return pathS + resultFileName;
            }
            catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// 返回符合要求的时间文件夹名称
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetNewDateFileCard(string path)
        {
            try {
                string[] tempPath = path.Split('\\');
                string pathS = "";

                // The folder to scan is every segment before the first one containing YYYYMMDD.
                foreach (string s in tempPath)
                {
                    if (s.Contains("YYYYMMDD"))
                    {
                        break;
                    }
                    else
                    {
                        pathS = pathS + s + '\\';
                    }
                }
                var folder = new DirectoryInfo(pathS);
                DirectoryInfo[] dateFolders = folder.GetDirectories();
                var MDate = 0;
                foreach (var dateFolder in dateFolders)
                {
                    var NumDate = 0;
                    // Non-numeric folder names parse as 0 and never win. Folders 7, 12 and bak
                    // give "12"; with no numeric folder the result is "0".
                    int.TryParse(dateFolder.Name, out NumDate);
                    if (NumDate > MDate)
                    {
                        MDate = NumDate;
                    }
                }
                return Convert.ToString(MDate);
            }
            catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// 从字符串中提取数字
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="spiltStr"></param>
        /// <returns></returns>
        private static int GetNumFromStringRegular(string filePath, char spiltStr = '_')
        {
            // Reads the text after the last underscore of the name without its extension.
            // pos_12.csv gives 12, and pos.csv or pos_a.csv give 0.
            var x = System.IO.Path.GetFileNameWithoutExtension(filePath)?.Split('_');
            int xxx = 0;
            if (!int.TryParse(x?.Last(), out xxx))
            {
                return 0;
            }
            return xxx;
        }
    }
}
