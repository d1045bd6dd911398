/*
 * Builds a full path for a file name inside the running assembly's folder, or inside a fixed
 * folder on drive D when the assembly folder is missing or does not accept a test write.
 */
using libxl;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Tecnomatix.Engineering;
using Tecnomatix.Engineering.Olp;

namespace GARLALIX
{
    public class PublicFunc
    {
        public static string GetWinPath(string fileFullName)
        {
            // CodeBase is a URI, so it is parsed and unescaped to get a local path; for example
            // "%20" becomes a space.
            string codeBase = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
            UriBuilder uri = new UriBuilder(codeBase);
            string path = Uri.UnescapeDataString(uri.Path);
            //得到程序的根目录
            string workingRootPath = System.IO.Path.GetDirectoryName(path);
            //检测程序根目录是否允许写入文件
            string workingPath;
            if (System.IO.Directory.Exists(workingRootPath))
            {
                try
                {
                    // Probe for write access: a GUID-named subfolder is created and deleted, and
                    // any exception from either step selects the fallback folder.
                    Guid newGuid = Guid.NewGuid();
                    string newGuidStr = newGuid.ToString();
                    var newSubDir = System.IO.Path.Combine(workingRootPath, newGuidStr);
                    System.IO.Directory.CreateDirectory(newSubDir);
                    System.IO.Directory.Delete(newSubDir);
                }
                catch (Exception)
                {
                    // The fallback folder is created if missing, and an exception here reaches the
                    // caller.
                    workingRootPath = @"D:\ProgramData\BZPS\Debug";
                    if (!System.IO.Directory.Exists(workingRootPath))
                    {
                        System.IO.Directory.CreateDirectory(workingRootPath);
                    }
                }
            }
            else
            {
                workingRootPath = @"D:\ProgramData\BZPS\Debug";
                if (!System.IO.Directory.Exists(workingRootPath))
                {
                    System.IO.Directory.CreateDirectory(workingRootPath);
                }
            }
            // For "a.xlsx" with the fallback, this gives "D:\ProgramData\BZPS\Debug\a.xlsx"; a
            // rooted fileFullName is returned unchanged.
            workingPath = System.IO.Path.Combine(workingRootPath, fileFullName);
            return workingPath;
        }
    }
}
