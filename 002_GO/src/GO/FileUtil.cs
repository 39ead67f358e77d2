/*
 * Keeps a writable resource folder in step with a bundled one, and copies bundled files into
 * writable storage. SyncFiles reads two manifests through LoadPlist, where each line is
 * "path|hash" with an optional third length field. It works out which paths to delete and which to
 * copy, then hands both lists to the private overload, which does the file work and reports
 * progress. LoadPlistFromStreamingAssets parses the same format from a URL, and
 * SyncFilesFromStreaming2Persistent copies one file, passing it whole through
 * EncodeUtil.XorEncryptionData. All members are static and share no state.
 */
using UnityEngine;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace GO
{
    public static class FileUtil
    {
        /// <summary>
        /// Diffs two manifests keyed by relative path, comparing hashes only and never lengths.
        /// Target entries absent from the source are deleted; source entries that are missing from
        /// the target, or whose hash differs, are copied. Example: target {a, b:h1} and source
        /// {b:h2, c} give delete [a] and add [b, c]. A missing manifest file loads as an empty
        /// table, so without a target manifest every source entry is copied.
        /// </summary>
        public static void SyncFiles(string plistName, string sourcePlistFile, string sourceDir, string targetPlistFile,
            string targetDir, System.Action<int, int> OnProcess)
        {
            List<string> addFileList = new List<string>();
            List<string> delFileList = new List<string>();
            Dictionary<string, FileMeta> sourceDict = LoadPlist(sourcePlistFile);
            Dictionary<string, FileMeta> targetDict = LoadPlist(targetPlistFile);

            foreach (var kv in targetDict)
            {
                if (!sourceDict.ContainsKey(kv.Key))
                {
                    delFileList.Add(kv.Key);
                }
            }

            foreach (var kv in sourceDict)
            {
                var sourceMeta = kv.Value;
                if (!targetDict.ContainsKey(kv.Key))
                {
                    addFileList.Add(kv.Key);
                }
                else
                {
                    var targetMeta = targetDict[kv.Key];
                    if (sourceMeta.hash != targetMeta.hash)
                    {
                        addFileList.Add(kv.Key);
                    }
                }
            }

            SyncFiles(addFileList.ToArray(), delFileList.ToArray(), sourceDir, targetDir, OnProcess);
        }


        /// <summary>
        /// Paths are joined by plain concatenation, so sourceDir and targetDir must end with a
        /// directory separator unless the listed paths start with one. doCount is the number of
        /// listed operations.
        /// </summary>
        static void SyncFiles(string[] addFiles, string[] delFiles, string sourceDir, string targetDir, System.Action<int, int> OnProcess)
        {
            int totalCount = 1;
            int doCount = addFiles.Length + delFiles.Length;
            for (int i = 0; i < delFiles.Length; ++i)
            {
                string file = delFiles[i];

                string fileTarget = targetDir + file;

                // A delete for a file that is already gone is skipped and reports no progress.
                if (File.Exists(fileTarget))
                {
                    File.Delete(fileTarget);
                    GameDebugger.Instance.PushLogFormat("[sync]-delete:" + file);

                    if (OnProcess != null)
                    {
                        OnProcess.Invoke(totalCount++, doCount);
                    }
                }
            }

            for (int i = 0; i < addFiles.Length; i++)
            {
                string file = addFiles[i].ToString();
                string fileSource = sourceDir + file;
                string fileTarget = targetDir + file;
                // Creates missing parent folders for nested paths before the copy, since File.Copy
                // does not create them.
                string folder = Path.GetDirectoryName(fileTarget);
                if (!Directory.Exists(folder))
                {
                    Debug.Log("[sync]-target dir:" + folder);
                    Directory.CreateDirectory(folder);
                }
                GameDebugger.Instance.PushLogFormat("[sync]-add/update:" + file);

                // When the source file is missing, nothing is copied, but progress is still
                // reported for that entry.
                if (File.Exists(fileSource))
                {
                    File.Copy(fileSource, fileTarget, true);
                }

                if (OnProcess != null)
                {
                    OnProcess.Invoke(totalCount++, doCount);
                }
            }
        }

        /// <summary>
        /// One manifest entry; length stays 0 when the line has no third field.
        /// </summary>
        public struct FileMeta
        {
            public string hash;       //文件的哈希值
            public int length;      //文件的字节长度
        }

        /// <summary>
        /// Splits each line on '|': field 0 is the key, field 1 the hash, and an optional field 2
        /// is the byte length, parsed as an int. Every line must carry at least a key and a hash. A
        /// later line with the same key replaces the earlier one. Example: "ui/a.bytes|9f3c|2048"
        /// gives key "ui/a.bytes" with length 2048.
        /// </summary>
        public static Dictionary<string, FileMeta> LoadPlist(string plistPath)
        {
            Dictionary<string, FileMeta> fileTable = new Dictionary<string, FileMeta>();
            if (File.Exists(plistPath))
            {
                string[] files = File.ReadAllLines(plistPath);
                string[] fileInfo;
                foreach (string vsString in files)
                {
                    fileInfo = vsString.Split('|');
                    FileMeta fileMeta = new FileMeta();
                    fileMeta.hash = fileInfo[1];
                    if (fileInfo.Length > 2)
                    {
                        fileMeta.length = System.Convert.ToInt32(fileInfo[2]);
                    }
                    fileTable[fileInfo[0]] = fileMeta;
                }
            }

            return fileTable;
        }

        /// <summary>
        /// Coroutine form for paths that File cannot read, such as streaming assets inside an
        /// Android package. It waits for WWW, splits the text on '\n' and skips lines with fewer
        /// than two fields, which also drops a trailing empty line. OnFinish always runs, receiving
        /// an empty table when the load reports an error.
        /// </summary>
        public static IEnumerator LoadPlistFromStreamingAssets(string plistPath, System.Action<Dictionary<string, FileMeta>> OnFinish)
        {
            Dictionary<string, FileMeta> fileTable = new Dictionary<string, FileMeta>();
            string[] files = null;
            WWW data = new WWW(plistPath);
            yield return data;
            if (string.IsNullOrEmpty(data.error))
            {
                files = data.text.Split('\n');
                string[] fileInfo;
                foreach (string vsString in files)
                {
                    fileInfo = vsString.Split('|');
                    if (fileInfo.Length < 2)
                    {
                        continue;
                    }
                    FileMeta fileMeta = new FileMeta();
                    fileMeta.hash = fileInfo[1];
                    if (fileInfo.Length > 2)
                    {
                        fileMeta.length = System.Convert.ToInt32(fileInfo[2]);
                    }
                    fileTable[fileInfo[0]] = fileMeta;
                }
            }

            data.Dispose();
            if(OnFinish != null)
            {
                OnFinish(fileTable);
            }
        }

        //复制文件夹。
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs, System.Action OnProcess)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            // Fails before anything is created at the destination.
            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            DirectoryInfo[] dirs = dir.GetDirectories();
            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // Overwrites existing files. OnProcess fires once per file, subfolders included,
                // so it can drive a counter against a total file count.
                file.CopyTo(temppath, true);

                if (OnProcess != null)
                {
                    OnProcess();
                }
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // copySubDirs is passed down, so the whole tree is copied.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs, OnProcess);
                }
            }
        }

        /// <summary>
        /// because Assets 和 Resources没有权限写入，所以热更所有的资源都保存在persistent之下。但是第一次我们需要把资源包的文件copy过去。所以需要这个方法
        /// </summary>
        /// <param name="fromFile"></param>
        /// <param name="toFile"></param>
        /// <param name="DoProcess"></param>
        /// <param name="OnFinish"></param>
        public static IEnumerator SyncFilesFromStreaming2Persistent(string fromFile, string toFile, string xorKey = null, System.Action<int, int> DoProcess = null, System.Action OnFinish = null)
        {
            WWW www = null;
            byte[] data = null;

            // Paths with a URL scheme, as streaming assets have on Android, must be read through
            // WWW; plain paths are read straight from disk.
            var isMobile = fromFile.Contains("://") || fromFile.Contains(":///");
            if (isMobile)
            {
                www = new WWW(fromFile);
                yield return www;
                Debug.Log("yield done");
                if (!string.IsNullOrEmpty(www.error))
                {
                    Debug.LogError("[sync]-load failed:" + www.error);
                    www.Dispose();
                    yield break;
                }
                data = www.bytes;
            }
            else
            {
                data = File.ReadAllBytes(fromFile);
            }

            
            // The whole file sits in memory and is then processed in 32 KB chunks.
            Stream stream = new MemoryStream(EncodeUtil.XorEncryptionData(data, xorKey));
            using (FileStream fs = new FileStream(toFile, FileMode.Create, FileAccess.Write))
            {
                // Read the source file into a byte array.
                byte[] bytes = new byte[1024 * 32];

                int length;
                long total = stream.Length;
                long count = 0;

                while ((length = stream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    count = count + length;
                    fs.Write(bytes, 0, length);

                    if(DoProcess != null)
                    {
                        // Reports bytes written against the total. For a 100000-byte file the
                        // calls carry 32768, 65536, 98304 and 100000, each with total 100000.
                        DoProcess((int)count, (int)total);
                    }
                }
                fs.Flush();
            }
            Debug.Log("file copy done");

            // A WWW object exists only on the URL path.
            if(isMobile)
            {
                www.Dispose();
                www = null;
            }
            if(OnFinish != null)
            {
                OnFinish();
            }

            // Waits one more frame after OnFinish before the coroutine ends.
            yield return new WaitForEndOfFrame();
        }

        /// <summary>
        /// Empties a folder without removing it: each subfolder is deleted recursively, then the
        /// top-level files. The folder itself must exist, or Directory.GetDirectories throws.
        /// </summary>
        public static void DeleteFolder(string folder)
        {
            foreach (string d in Directory.GetDirectories(folder))
            {
                DirectoryInfo directory = new DirectoryInfo(d);
                directory.Delete(true);
            }

            foreach (string file in Directory.GetFiles(folder))
            {
                FileInfo fileInfo = new FileInfo(file);
                fileInfo.Delete();
            }
        }
    }

}
