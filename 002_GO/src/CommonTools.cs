/*
 * Static helpers for the client: timestamp and duration formatting with localized units, string
 * cleanup, MD5 hex digests, cached device identifiers, an in-place integer sort, page-count math,
 * zip extraction, gzip string compression, Chinese numerals, whole-file string I/O and a one-shot
 * timer. The three extractors share IsInsideFolder to skip entries that resolve outside the target
 * folder. FastExtractZipFile and ExtractGZipFile take their progress total from GetZipFileCount,
 * while ExtractZipFile reads it from the archive it already has open. Each extractor calls
 * onFinish at most once: a catch block calls it with false and then clears it, so the later call
 * in finally or at the end never fires.
 */
using System;
using System.Text;
using System.Threading;
using System.Security.Cryptography;
using System.Globalization;
using System.IO;
using System.Timers;

using JsonFx.Json;
using BeltaVel.ExtendType;

using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;

using UnityEngine;

using Debug = UnityEngine.Debug;
public static class CommonTools
{
    #region TimeToFormat
	/// <summary>
	/// 服务器毫秒级的时间戳转换为固定格式的时间
	/// </summary>
	/// <param name="ms">毫秒（服务器返回）</param>
	/// <param name="showMonth">显示月</param>
	/// <param name="showDay">显示天</param>
	/// <param name="showMinute">显示分</param>
	/// <param name="showTimeUnit">默认为True，替换短横线'-'并显示时间单位字样</param>
	/// <returns>转换后的字符串</returns>
	public static string TimeToFormat(long ms, bool showMonth = true, bool showDay = true, bool showMinute = true, bool showSecond = false, bool showTimeUnit = true)
	{
		string strTime = string.Empty;

		// The Unix epoch is built with an unspecified kind, which ToLocalTime treats as UTC, so
		// adding the server's milliseconds yields the device's local wall-clock time.
		DateTime dateStart = new DateTime(1970, 1, 1).ToLocalTime();
		DateTime dateStartEnd = dateStart.AddMilliseconds(ms);

		// Channels whose name contains "japan" get a fixed ja-JP pattern with an abbreviated
		// weekday. showMonth, showDay, showMinute and showTimeUnit are ignored there; only
		// showSecond matters.
		if (BaseNetworkManager.GetChannelName().Contains("japan"))
		{
			if (showSecond)
			{
				strTime = dateStartEnd.ToString("yyyy/MM/dd(ddd) HH:mm:ss", CultureInfo.CreateSpecificCulture("ja-JP"));
			}
			else
			{
				strTime = dateStartEnd.ToString("yyyy/MM/dd(ddd) HH:mm", CultureInfo.CreateSpecificCulture("ja-JP"));//8/28(sun) 9:10
			}

		}
		else
		{
			// Builds the string piece by piece, each number followed by its localized unit text,
			// and the hour is always included. With month 3, day 5, hour 9, minute 7 and the
			// default flags the result is "3"+month+"5"+day+" 9"+hour+"07"+minute; minutes are
			// padded to two digits, seconds are not.
			if (showTimeUnit)
			{
				if (showMonth)
				{
					strTime = string.Format("{0}{1}{2}", strTime, dateStartEnd.Month, LocalizationTool.GetText("month"));

				}
				if (showDay)
				{
					strTime = string.Format("{0}{1}{2}", strTime, dateStartEnd.Day, LocalizationTool.GetText("day"));
				}
				strTime = string.Format("{0} ", strTime);
				strTime = string.Format("{0}{1}{2}", strTime, dateStartEnd.Hour, LocalizationTool.GetText("hour"));
				if (showMinute)
				{
					strTime = string.Format("{0}{1:00}{2}", strTime, dateStartEnd.Minute, LocalizationTool.GetText("minute"));

				}

				if (showSecond)
				{
					strTime = string.Format("{0}{1}{2}", strTime, dateStartEnd.Second, LocalizationTool.GetText("second"));
				}

			}
			else
			{
				// Without unit text, the "yyyy/MM/dd" date part appears only when month or day is
				// requested. It is followed by two spaces and a 24-hour time with seconds, and
				// showMinute and showSecond have no effect. With neither date flag set, the result
				// starts with the two spaces.
				string strTmp = string.Empty;
				if (showMonth || showDay)
				{
					strTmp = "yyyy/MM/dd";
				}
				strTime = string.Format("{0}{1}", strTime, dateStartEnd.ToString(string.Format("{0}  {1}", strTmp, "HH:mm:ss")));
			}
		}

		return strTime;
	}

	/// <summary>
	/// 计算时间差
	/// </summary>
	public static string TimeToFormat2(long intervalMS, bool showDay = true, bool showSecond = false, bool showZero = true)
	{
		string timeString = string.Empty;
		// The input is milliseconds; integer division to whole seconds drops the remainder, so
		// 1999 ms counts as 1 s.
		intervalMS = intervalMS / 1000;

		// Splits the seconds into days, hour of day, minutes and seconds. Example: 90061000 ms is
		// 90061 s, giving day 1, hour 1, minute 1, second 1.
		int day = (int)(intervalMS / 86400);
		int hour = (int)((intervalMS % 86400) / 3600);
		int minute = (int)((intervalMS % 86400) % 3600) / 60;
		int second = (int)(intervalMS % 60);

		// Once a larger unit is printed, each smaller one is printed too even when zero, so the
		// fields stay contiguous.
		bool hasTime = false;

		if (showDay)
		{
			if (day > 0 || showZero)
			{
				// A {0:00} spec on a string argument is ignored, so the accumulated text is copied
				// unchanged. Only the number is padded, and each field ends with a colon.
				timeString = string.Format("{0:00}{1:00}:{2}", timeString, day, string.Empty);
				hasTime = true;
			}
		}
		if (hour > 0 || showZero || hasTime)
		{
			// When days are hidden, their hours are folded into the hour field, so 90061000 ms
			// with showDay false prints 25 hours.
			if (!showDay)
			{
				hour += day * 24;
			}

			timeString = string.Format("{0:00}{1:00}:{2}", timeString, hour, string.Empty);
			hasTime = true;
		}
		if (minute > 0 || showZero || hasTime)
		{
			timeString = string.Format("{0:00}{1:00}:{2}", timeString, minute, string.Empty);
			hasTime = true;
		}

		if (showSecond)
		{
			if (second > 0 || showZero || hasTime)
			{
				// If nothing larger was printed, the seconds still get a "00:" minutes prefix. For
				// example, 5 s with showZero false gives "00:05".
				if (timeString == string.Empty)
				{
					timeString = string.Format("{0:00}00:{1:00}", timeString, second);
				}
				else
				{
					timeString = string.Format("{0:00}{1:00}", timeString, second);
				}
			}
		}
		else
		{
			// Without seconds, the trailing colon left by the minute field is cut, so the example
			// above yields "01:01:01"; with seconds it is "01:01:01:01".
			return timeString.Length > 0 ? timeString.Substring(0, timeString.Length - 1) : timeString;
		}

		return timeString;
	}

	/// <summary>
	/// 计算时间差
	/// </summary>
	public static string TimeToFormat3(long intervalS, bool showDay, bool showSecond = false, bool showZero = true)
	{
		string timeString = string.Empty;
		// Unlike TimeToFormat2, the input is already in seconds.
		int day = (int)(intervalS / 86400);
		int hour = 24;

		// With days shown, the hour is the hour of the day; otherwise it is total hours. So 90061
		// s gives 1 day and 1 hour, or 25 hours.
		if (showDay)
		{
			hour = (int)((intervalS % 86400) / 3600);
		}
		else
		{
			hour = (int)intervalS / 3600;
		}

		int minute = (int)((intervalS % 86400) % 3600) / 60;
		int second = (int)(intervalS % 60);

		bool hasTime = false;

		// The day is printed only when showDay is set. Hours, minutes and seconds follow the same
		// rule as in TimeToFormat2: once a larger unit is printed, each smaller one is forced.
		if (day > 0 || showZero)
		{
			if (showDay)
			{
				timeString = string.Format("{0}{1}{2}", timeString, day, LocalizationTool.GetText("tian"));
				hasTime = true;
			}
		}
		if (hour > 0 || showZero || hasTime)
		{
			timeString = string.Format("{0}{1}{2}", timeString, hour, LocalizationTool.GetText("xiaoshi"));
			hasTime = true;
		}
		if (minute > 0 || showZero || hasTime)
		{
			timeString = string.Format("{0}{1}{2}", timeString, minute, LocalizationTool.GetText("minute"));
			hasTime = true;
		}

		if (showSecond)
		{
			if (second > 0 || showZero || hasTime)
			{
				timeString = string.Format("{0}{1}{2}", timeString, second, LocalizationTool.GetText("second"));
			}
		}

		return timeString;
	}
    #endregion

    /// <summary>
    /// 去除字符串的所有制表符
    /// </summary>
    public static string CleanStr(string str)
    {
        // Removes line breaks, tabs, ASCII spaces and the full-width space everywhere in the
        // string, not only at the ends; a null input throws NullReferenceException.
        return str.Replace("\n", string.Empty).Replace("\r", string.Empty).Replace("\t", string.Empty).Replace(" ", string.Empty).Replace("　", string.Empty);
    }

    #region 获取填入数据唯一标识的Md5
    /// <summary>
	/// 字符串Md5
	/// </summary>
    public static string Md5Sum(string strToEncrypt)
    {
        // Hashes the UTF-8 bytes of the input, so equal strings give equal digests.
        UTF8Encoding ue = new UTF8Encoding();
        byte[] bytes = ue.GetBytes(strToEncrypt);

        // encrypt bytes
        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
        byte[] hashBytes = md5.ComputeHash(bytes);

        // Convert the encrypted bytes back to a string (base 16)
        string hashString = "";


        for (int i = 0; i < hashBytes.Length; i++)
        {
            // Each byte becomes lowercase hex padded to two characters, so the 16-byte hash is
            // already 32 characters long and the final PadLeft adds nothing.
            hashString += System.Convert.ToString(hashBytes[i], 16).PadLeft(2, '0');
        }


        return hashString.PadLeft(32, '0');
    }

    /// <summary>
    /// Cached identifier, filled on the first GetDeviceUID call and returned unchanged afterwards.
    /// </summary>
    private static string deviceUID = null;
    /// <summary>
    /// 获取设备UID
    /// </summary>
    /// <returns></returns>
    public static string GetDeviceUID()
    {
        if (deviceUID == null)
        {
            // iOS asks the native interface; every other platform uses Unity's
            // SystemInfo.deviceUniqueIdentifier.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                deviceUID = iOSInterfaces.CallGetDeviceUID();
            }
            else
            {
                deviceUID = SystemInfo.deviceUniqueIdentifier;
            }
        }

        return deviceUID;
    }
    /// <summary>
    /// 安卓独有：获取Android唯一ID
    /// </summary>
    /// <returns></returns>
    public static string GetDeviceID()
    {
        // Delegates to the Android native interface; the platform is not checked here.
        return AndroidInterfaces.GetAndroidID();
    }

    #endregion

    #region 快速排序
    /// <summary>
    /// Sorts arr ascending in place between start and end, both inclusive. The pivot starts at
    /// arr[start]. Each swap moves it to the other pointer and flips b, so the pointer opposite the
    /// pivot is the one that advances. When i meets j, the pivot sits in its final slot.
    /// </summary>
    public static void QuickSort(int[] arr, int start, int end)
    {
        if (start < end)
        {
            int i = start;
            int j = end;
            bool b = true;
            while (i < j)//这个是循环条件.注意这个i<j千万别写成i!=j(写成!=的话如果i>j就会死循环了)
            {
                // Example [3,1,2] over 0..2: 3>2 swaps to [2,1,3] and i advances; 1<3 advances i
                // again, ending at i=j=2 with 3 in place. The left part [2,1] then swaps to [1,2].
                if(arr[i] > arr[j])
                {
                    int temp = arr[i];
                    arr[i] = arr[j];
                    arr[j] = temp;
                    b = !b;
                }
                if (true == b)
                {
                    j--;
                }
                else
                {
                    i++;
                }
            }
            // After the loop i equals j, the pivot's index, so both recursive ranges exclude it. A
            // range of one or zero elements stops at the start < end test.
            QuickSort(arr, start, j - 1);
            QuickSort(arr, i + 1, end);
        }
    }


    #endregion

    #region page
    /// <summary>
    /// 计算总页数
    /// </summary>
    /// <param name="totalSize">总Obj数量</param>
    /// <param name="countPerPage">每页显示Obj数量数量</param>
    /// <returns></returns>
    public static int ComputePageCount(int totalSize, int countPerPage)
    {
        // Rounds up: 25 items at 10 per page give 2 full pages plus 1 for the remaining 5, so 3.
        // Zero items give 0, and zero per page throws DivideByZeroException.
        int pageCount = totalSize / countPerPage;
        if (totalSize % countPerPage != 0)
            ++pageCount;
        return pageCount;
    }
    #endregion

    /// <summary>
    /// 获取压缩包内文件的个数
    /// </summary>
    public static int GetZipFileCount(string archiveFilenameIn, string password)
    {
        int nFileCount = 0;
        FileStream fileStreamIn = null;
        ZipFile zipFile = null;

        try
        {
            // Any failure, such as a missing file or a damaged archive, is swallowed and the
            // method returns 0.
            fileStreamIn = File.OpenRead(archiveFilenameIn);
            zipFile = new ZipFile(fileStreamIn);

            if (!String.IsNullOrEmpty(password))
                zipFile.Password = password;            // AES encrypted entries are handled automatically

            // The count covers every entry in the central directory, directory entries included.
            nFileCount = (int)zipFile.Count;
        }
        catch (Exception)
        {
        }
        finally
        {
            if (zipFile != null)
            {
                // Owning the stream makes Close shut the file stream too; the second Close on
                // fileStreamIn below does nothing on an already closed FileStream.
                zipFile.IsStreamOwner = true; // Makes close also shut the underlying stream

                zipFile.Close();
            }

            if (fileStreamIn != null)
            {
                fileStreamIn.Close();
            }
        }
        return nFileCount;
    }

    private static bool IsInsideFolder(string folder, string path)
    {
        // Both paths are made absolute so ".." segments are resolved. The root gets exactly one
        // trailing separator, so a sibling such as "out2" does not pass as inside "out". The
        // comparison is case-sensitive, and the folder itself does not count as inside.
        string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(root, StringComparison.Ordinal);
    }

    /// <summary>
    /// UmanfZip to extract zip file
    /// </summary>
    /// <param name="archiveFilenameIn">测试zip 文件路径</param>
    /// <param name="outFolder">解压后输出文件路径</param>
    /// <param name="onFinish">解压完成后回调，参数bool表示是否解压成功</param>
    /// <param name="onProcess">解压过程回调，参数:拷贝（解压出）的文件数量，压缩包内文件数量</param>
    public static void ExtractZipFile(string archiveFilenameIn, string password, string outFolder, Action<bool> onFinish = null, Action<int,int> onProcess = null)
    {
		// nFileCount is every entry in the archive, while nCount counts only files written, so
		// progress can end below the total when directories are present.
		int nFileCount = 0;
		int nCount = 0;

		ZipFile zipFile = null;
        try
        {
            FileStream fileStreamIn = File.OpenRead(archiveFilenameIn);
            zipFile = new ZipFile(fileStreamIn);

			if (!String.IsNullOrEmpty(password))
				zipFile.Password = password;			// AES encrypted entries are handled automatically

			zipFile.UseZip64 = UseZip64.On;//fix bug for extract zip file larger than 4GB

			nFileCount = (int)zipFile.Count;

			Debug.LogFormat("[unzip]extract count:{0} password:{1}", nFileCount, String.IsNullOrEmpty(password) ? "none" : "***");

			nCount = 0;

			foreach (ZipEntry zipEntry in zipFile)
			{
				// Progress fires before each entry, including directories and skipped ones, with
				// the number of files written so far.
				if(onProcess != null)
					onProcess(nCount, nFileCount);

				if (!zipEntry.IsFile)
					continue;

				string entryFileName = zipEntry.Name;
				// Entries whose names resolve outside outFolder are skipped without a log and are
				// not counted.
				if (!IsInsideFolder(outFolder, Path.Combine(outFolder, entryFileName)))
					continue;

				byte[] buffer = new byte[4096];		// 4K is optimum
				Stream zipStream = zipFile.GetInputStream(zipEntry);

				string fullZipToPath = Path.Combine(outFolder, entryFileName);
				string directoryName = Path.GetDirectoryName(fullZipToPath);
				// Missing parent folders are created so nested entry paths can be written.
				if (directoryName.Length > 0)
				{
					if(!Directory.Exists(directoryName))
						Directory.CreateDirectory(directoryName);
				}

				// File.Create overwrites any existing file at the same path.
				using (FileStream streamWriter = File.Create(fullZipToPath))
					StreamUtils.Copy(zipStream, streamWriter, buffer);

				

				nCount++;
			}
        }
        catch (Exception e)
        {
            Debug.LogError(e.ToString());
            // Failure is reported once. Clearing onFinish before returning keeps the finally
            // block, which still closes the archive, from calling it a second time.
            if(onFinish != null)
                onFinish(false);
            onFinish = null;
            return;
        }
        finally
        {
            if (zipFile != null)
            {
                zipFile.IsStreamOwner = true; // Makes close also shut the underlying stream
                zipFile.Close();
            }

            if (onFinish != null)
            {
                Debug.LogFormat("[unzip]onfinish:{0}-{1}", nFileCount, nCount);
                // Success is reported only when the archive had at least one entry, so an empty
                // archive reports false.
                onFinish(nFileCount > 0);
            }
        }
    }

    /// <summary>
    /// SharpLib FastZip to extract zip file
    /// </summary>
    /// <param name="archiveFilenameIn">测试zip 文件路径</param>
    /// <param name="outFolder">解压后输出文件路径</param>
    /// <param name="onFinish">解压完成后回调，参数bool表示是否解压成功</param>
    /// <param name="onProcess">解压过程回调，参数:拷贝（解压出）的文件数量，压缩包内文件数量</param>
    public static void FastExtractZipFile(string archiveFilenameIn, string password, string outFolder, Action<bool> onFinish = null, Action<int, int> onProcess = null)
    {
        int extractNumber = 0;
        int extractCount = 0;

        // FastZip extracts the whole archive in one call; the ProcessFile event is the only hook
        // for per-file progress.
        FastZipEvents fastZipEvent = new FastZipEvents();
        FastZip fastZip = new FastZip(fastZipEvent);


        //https://stackoverflow.com/questions/36573094/c-sharp-ziplib-progresshandler-showing-how-much-of-zip-has-been-created
        //https://github.com/icsharpcode/SharpZipLib/blob/master/Demos/FastZipCreateExtract/FastZipDemo.cs
        fastZipEvent.ProcessFile = (object sender, ScanEventArgs args) =>
        {
			Debug.Log("file-" + args.Name);
			if (onProcess != null)
            {
                // Reports the number of files processed before this one against the total read
                // beforehand.
                onProcess(extractNumber, extractCount);
            }

            extractNumber++;
        };

        try
        {
            if (!String.IsNullOrEmpty(password))
                fastZip.Password = password;

            fastZip.UseZip64 = UseZip64.On;//fix bug for extract zip file larger than 4GB

            // The total includes directory entries and is 0 if the archive could not be opened.
            extractCount = GetZipFileCount(archiveFilenameIn, password);//The count is read from the archive before extraction.

            Debug.LogFormat("[unzip]extract count:{0} password:{1}",extractCount, String.IsNullOrEmpty(password) ? "none" : "***");

            extractNumber = 0;

            //注意：FastZip的Bug，FastZip对第二个参数的outpath只能使用'\'而不是'/' https://github.com/icsharpcode/SharpZipLib/issues/5
            fastZip.ExtractZip(archiveFilenameIn, outFolder, null);
            
        }
        catch (Exception e)
        {
            Debug.LogError(e.ToString());
            if (onFinish != null)
                onFinish(false);
            onFinish = null;
        }
        finally
        {
            // onFinish is still set here only when no exception occurred, and then it reports true
            // whatever the count.
            if (onFinish != null)
            {
                Debug.LogFormat("[unzip]onfinish:{0}-{1}", extractCount, extractNumber);
                onFinish(true);
            }
        }
    }

    /// <summary>
    /// 网上提供的方法：该方法在扩展里重写，是前端和服务器通讯的解压方法
    /// </summary>
    /// <param name="archiveFilenameIn">测试zip 文件路径</param>
    /// <param name="outFolder">解压后输出文件路径</param>
    /// <param name="onFinish">解压完成后回调，参数bool表示是否解压成功</param>
    /// <param name="onProcess">解压过程回调，参数:拷贝（解压出）的文件数量，压缩包内文件数量</param>
    public static void ExtractGZipFile(string archiveFilenameIn, string password, string outFolder, Action<bool> onFinish = null , Action<int, int> onProcess = null)
    {
        // Despite the name, this reads a zip archive with ZipInputStream, one entry at a time in
        // stored order.
        Debug.LogFormat("Extract start:{0}", archiveFilenameIn);
        bool flag = true;
        FileStream fileStream = null;
        ZipInputStream zipStream = null;
        ZipEntry entry = null;

        // A missing archive is reported as failure at once, before any folder is created.
        if (!File.Exists(@archiveFilenameIn))
        {
            if (onFinish != null)
                onFinish(false);	//文件不存在...

            return;
        }

        if (!Directory.Exists(outFolder))
        {
            Directory.CreateDirectory(outFolder);
        }

        try
        {
            string strFilePath;
            // Progress starts at 1, so each call reports the files written including the current
            // one, against the total of all entries.
            int nCount = 1;

            int nFileCount = GetZipFileCount(archiveFilenameIn, password);

            zipStream = new ZipInputStream(File.OpenRead(@archiveFilenameIn.Trim()));

            if (!String.IsNullOrEmpty(password))
                zipStream.Password = password;

            while ((entry = zipStream.GetNextEntry()) != null)
            {
                if (!string.IsNullOrEmpty(entry.Name))
                {
                    string entryFileName = entry.Name;

                    string fileName = Path.Combine(outFolder, entry.Name);
                    if (!IsInsideFolder(outFolder, fileName))
                        continue;

                    // 创建文件目录
                    string directoryName = Path.GetDirectoryName(fileName);
                    strFilePath = Path.Combine(outFolder, entry.Name);
                    strFilePath = strFilePath.Replace('/', '\\');
                    // Directory entries reach here too and get their own folder created; only
                    // entries flagged as files are then written.
                    if (directoryName.Length > 0)
                    {
                        Directory.CreateDirectory(directoryName);
                    }

                    if (entry.IsFile)
                    {
                        // 写入文件

                        using(fileStream = File.Create (fileName))
                        {
                            int size = 2048;
                            byte[] data = new byte[size];
                            // Copies in 2048-byte chunks until Read returns 0 at the end of the
                            // current entry.
                            while (true)
                            {
                                size = zipStream.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    fileStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }

                        if (onProcess != null)
                            onProcess(nCount, nFileCount);

                        nCount++;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
            flag = false;

            // The catch reports false and clears onFinish. Unlike ExtractZipFile it does not
            // return, so the finish log below still runs but the final callback is skipped.
            if (onFinish != null)
                onFinish(flag);
            onFinish = null;
        }
        finally
        {
            if (fileStream != null)
            {
                fileStream.Close();
                fileStream.Dispose();
            }
            if (zipStream != null)
            {
                zipStream.Close();
                zipStream.Dispose();
            }
            if (entry != null)
            {
                entry = null;
            }
            // Two forced collections run after every extraction, successful or not.
            GC.Collect();
            GC.Collect(1);
        }

        Debug.LogFormat("Extract finish:{0}", archiveFilenameIn);
        // Reached on success with flag still true; after a failure onFinish is already null.
        if (onFinish != null)
            onFinish(flag);
    }

    #region zip and unzip string

    /// <summary>
    /// Copies until Read returns 0; neither stream is closed or rewound here.
    /// </summary>
    public static void CopyTo(Stream src, Stream dest)
    {
        byte[] bytes = new byte[4096];

        int cnt;

        while ((cnt = src.Read(bytes, 0, bytes.Length)) != 0)
        {
            dest.Write(bytes, 0, cnt);
        }
    }

    public static byte[] Zip(string str)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(str);

        using (MemoryStream msi = new MemoryStream(bytes))
        using (MemoryStream mso = new MemoryStream())
        {
            // The gzip stream is disposed before ToArray so its remaining compressed data and
            // trailer reach mso. ToArray still works on a closed MemoryStream.
            using (GZipOutputStream gs = new GZipOutputStream(mso))
            {
                CopyTo(msi, gs);
            }

            return mso.ToArray();
        }
    }

    public static string Unzip(byte[] bytes)
    {
        using (MemoryStream msi = new MemoryStream(bytes))
        using (MemoryStream mso = new MemoryStream())
        {
            // Decompresses the whole buffer and decodes it as UTF-8, the inverse of Zip.
            using (GZipInputStream gs = new GZipInputStream(msi))
            {
                CopyTo(gs, mso);
            }

            return Encoding.UTF8.GetString(mso.ToArray());
        }
    }
    public static string Unzip(string data)
    {
        // Expects Base64 text of gzip bytes, so Convert.ToBase64String(Zip(s)) round-trips back to
        // s. Invalid Base64 throws FormatException.
        byte[] bytes = Convert.FromBase64String(data);
        return Unzip(bytes);
    }

    #endregion

    #region 判断字符串是否是数字
    public static bool IsNumeric(this string value)
    {
        // Accepts an optional sign, then digits with an optional dot and fraction, or a dot
        // followed by digits. "12", "-3.5", "7." and ".5" match, while "", "1e3" and "1,000" do
        // not; a null string throws.
        return System.Text.RegularExpressions.Regex.IsMatch(value, @"^[+-]?(\d+[.]?\d*|[.]\d+)$");
    } 
    #endregion

    #region 数字转中文
    /// <summary>
    /// 数字转中文
    /// </summary>
    public static string NumberToChinese(int number)
    {
        string NumStr;
        string Num = number.ToString();
        string numeralsWithUnits = ""; string returnVal = "";
        bool numberIsZero = false;
        for (int i = 0; i < Num.Length; i++)
        {

            NumStr = Num[i].ToString();//取出每一个数字符号

            //以下是大写转换
            switch (NumStr)
            {
                case "1":
                    NumStr = "一";
                    break;
                case "2":
                    NumStr = "二";
                    break;
                case "3":
                    NumStr = "三";
                    break;
                case "4":
                    NumStr = "四";
                    break;
                case "5":
                    NumStr = "五";
                    break;
                case "6":
                    NumStr = "六";
                    break;
                case "7":
                    NumStr = "七";
                    break;
                case "8":
                    NumStr = "八";
                    break;
                case "9":
                    NumStr = "九";
                    break;
                case "0":
                    NumStr = "零";
                    break;
            }

            // Every digit's character is appended, zeros included; runs of zeros are collapsed
            // afterwards.
            numeralsWithUnits = numeralsWithUnits + NumStr;

            //判断单位
            if ((Num.Length - i) > 1 && NumStr != "零")
            {

                // The unit depends on the digit's position from the right: 2 is tens, 3 hundreds,
                // 4 thousands, 5 ten-thousands. Position 6 adds 十万 only when the next digit is 0,
                // so 100000 becomes 一十万 while 160000 becomes 一十六万, with 万 coming from the 6.
                // Positions beyond 7 get no unit.
                switch (Num.Length - i)
                {
                    case 2:
                        NumStr = "十";
                        break;
                    case 3:
                        NumStr = "百";
                        break;
                    case 4:
                        NumStr = "千";
                        break;
                    case 5:
                        NumStr = "万";
                        break;
                    case 6:
                        NumStr = Num[i + 1] == '0' ? "十万" : "十";
                        break;
                    case 7:
                        NumStr = "百万";
                        break;
                    default:
                        continue;
                }

                numeralsWithUnits = numeralsWithUnits + NumStr;

            }
        }

        //替换掉多余的'零零'
        returnVal = "";
        // Keeps the first 零 of each run and drops the rest; for example, 1000 gives 一千零零零, which
        // becomes 一千零.
        for (int i = 0; i < numeralsWithUnits.Length; i++)
        {
            if (numeralsWithUnits[i] == '零')
            {
                if (numberIsZero)
                    continue;
                numberIsZero = true;
            }
            else
                numberIsZero = false;

            returnVal += numeralsWithUnits[i];
        }

        //删除最后一位的'零'
        if (returnVal.Length > 1 && returnVal[returnVal.Length - 1] == '零')
            returnVal = returnVal.Substring(0, returnVal.Length - 1);

        // The lone trailing 零 was removed above, so 1000 ends as 一千 and 105 as 一百零五, while 0 keeps
        // its single 零.
        return returnVal;
    } 
    #endregion

    #region File Stream helper
    public static void SaveStringToFile(string str, string path)
    {
        // OpenWrite does not truncate, so SetLength(0) clears older, longer content before
        // writing.
        FileStream fs = File.OpenWrite(path);
        // GetBytes does not emit the byte-order mark even with the BOM flag set, so the file holds
        // only the encoded text.
        byte[] strs = new UTF8Encoding(true).GetBytes(str);
        fs.SetLength(0);
        fs.Flush();
        fs.Write(strs, 0, strs.Length);
        fs.Flush();
        fs.Close();
    }

    public static string LoadStringFromFile(string path)
    {
        string path_loadfile = string.Empty;
        // A missing file yields an empty string.
        if (File.Exists(path))
        {
            FileStream fs = File.OpenRead(path);//通过路径创建文件流
            byte[] fby = new byte[fs.Length];//创建文件字节数组
            int readLength = 0, n;
            // Read may return fewer bytes than asked, so it loops until the buffer is full or the
            // stream ends.
            while (readLength < fby.Length && (n = fs.Read(fby, readLength, fby.Length - readLength)) > 0)
                readLength += n;//把内容读到字节数组里
            fs.Close();
            // Decodes only the bytes actually read, using Encoding.Default.
            path_loadfile = Encoding.Default.GetString(fby, 0, readLength);//把字节数组转换成字符串
        }

        return path_loadfile;
    }
    #endregion

    public static void SetTimeout(double interval, Action action)//我是拿ETC jquery的写
    {
        //setTimeout 应用于表示在指定的毫秒数后调用函数或计算表达式
        //c#异步执行最方便的方式做个多线程来执行

        //核心是timer类这里new一个timer，interval是毫秒级别。1秒就是1000。100毫秒就是0.1秒
        System.Timers.Timer t = new System.Timers.Timer(interval);
        //设置timer 属性
        t.Elapsed += new System.Timers.ElapsedEventHandler((object sender, System.Timers.ElapsedEventArgs e) =>
        {
            // The timer repeats by default, so disabling it inside the handler makes the action
            // run once. Elapsed is raised on a thread-pool thread, so the action does not run on
            // Unity's main thread.
            t.Enabled = false;//运行一次后timer要停了
            action();//action是外部是调用方传入你要执行的动作
        });
        t.Enabled = true;
    }
}
