/*
 * Static helpers that download a file over HTTP, read version numbers and release notes from an
 * INI-style file, read the OS caption through WMI, and send usage events. SubmitToFile appends
 * events as JSON fragments to a cache file in the ProgramData folder of the system drive.
 * SubmitAll later wraps that cache into a JSON array, posts it through DortavikAnalyticsHelper,
 * and deletes the file only after a success status. SubmitToGA and the string overload of
 * SubmitToAM send one event directly instead. Several paths also overwrite configLogin.ini in that
 * folder with today's date as yyyy-MM-dd.
 */
using FenriVo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Net;

namespace RaldeRel.GUI
{
    class FileTransfer
    {
        /// <summary>
        /// Returns true only after the whole body is written; any failure goes on to the
        /// caller, who may be left with a partial file.
        /// </summary>
        public static bool DownloadFile(string url, string fileName)
        {
            // The target is deleted first because the stream below opens in Append mode and would
            // otherwise add to an older copy.
            //DEL Before DL
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            HttpWebResponse response = null;
            try
            {
                var req = WebRequest.Create(url) as HttpWebRequest;
                response = (HttpWebResponse)req.GetResponse();
                var stream = response.GetResponseStream();
                // Copies in 1024-byte chunks until Read returns 0. An empty body still leaves an
                // empty file and a true result, because the file is opened after the first read
                // whatever that read returned.
                var buffer = new byte[1024];
                int readSize = stream.Read(buffer, 0, buffer.Length);
                using (var fsWrite = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                    while (readSize > 0)
                    {
                        fsWrite.Write(buffer, 0, readSize);
                        readSize = stream.Read(buffer, 0, buffer.Length);
                    }
                }

                stream.Close();
                return true;
            }
            finally
            {
                // Closing the response in finally releases it on failure paths too, where
                // stream.Close above is never reached.
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// Falls back to the current version with no logs when the file is missing or holds no
        /// [WFR] section.
        /// </summary>
        public static VersionInfo AnalysisVersion(string fileName, string language)
        {
            // Defaults come from Constants. Once a [WFR] line is found, all three fields are
            // overwritten, and TryParse sets 0 for a value that doesn't parse.
            VersionInfo info = new VersionInfo()
            {
                MajorVer = Constants.MajorVer,
                MinorVer = Constants.MinorVer,
                ThridVer = Constants.ThridVer
            };

            if (!System.IO.File.Exists(fileName))
            {
                return info;
            }

            List<string> data = new List<string>();
            data.AddRange(System.IO.File.ReadAllLines(fileName));


            for (int i = 0; i < data.Count; i++)
            {
                string str = data[i];
                if (str == "[WFR]")//从[WFR]开始解析
                {
                    int major = 0;
                    // Expects the three lines after [WFR] in the order major, minor, third, each
                    // as key=value. Only the second '='-separated piece is used and the key is
                    // never checked, so "Major=2" gives 2.
                    int.TryParse(data[i + 1].Split('=')[1], out major);
                    info.MajorVer = major;//设置主版本号

                    int minor = 0;
                    int.TryParse(data[i + 2].Split('=')[1], out minor);
                    info.MinorVer = minor;//设置中版本号

                    int thrid = 0;
                    int.TryParse(data[i + 3].Split('=')[1], out thrid);
                    info.ThridVer = thrid;//设置次版本号

                    i += 3;//跳过已经读取的
                }
                else if (str == "[INFO]")//从[INFO]开始解析
                {
                    // Searches every remaining line to the end of the file, not just the [INFO]
                    // block, for one that starts with the language code plus '=' in any letter
                    // case. The first match ends the whole method, so a [WFR] block placed after
                    // it is never read. If nothing matches, the outer loop resumes on the line
                    // after [INFO].
                    for (int j = i + 1; j < data.Count; j++)
                    {
                        //跳过en开始的行,直到匹配指定语言,则开始解析
                        if (data[j].ToLower().StartsWith(language.ToLower() + "="))
                        {
                            // For example, language "en" and the line "EN=Fixed A;Fixed B" give
                            // Logs of "Fixed A" and "Fixed B". The Substring skips the code and
                            // the '=' by length, so letter case doesn't matter.
                            info.Logs.AddRange(data[j].Substring(language.Length + 1).Split(';'));
                            return info;
                        }
                    }
                }
            }
            return info;
        }

        /// <summary>
        /// 查询操作系统名称
        /// </summary>
        /// <returns></returns>
        public static string GetOSName()
        {
            try
            {
                ObjectQuery objectQuery = new ObjectQuery("Select Name,csname,Caption,Version from Win32_OperatingSystem");
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(objectQuery))
                using (ManagementObjectCollection results = searcher.Get())
                {
                    foreach (ManagementObject os in results)
                    {
                        // Returns the Caption of the first instance. The as cast yields null
                        // instead of throwing when the value isn't a string. No instances, or any
                        // WMI exception, give an empty string.
                        return os["Caption"] as string;
                    }
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static void SubmitToGA(string verb, string language, string version)
        {
            string track_id = "UA-XXXXXXXXX-X";

            // Counts whole days since the first recorded run. A first run 3 days and 5 hours ago
            // gives day3, so the action reads "<verb>/login day3".
            TimeSpan span = new TimeSpan(DateTime.Now.Ticks - Constants.RunFirstTime.Ticks);
            var action = string.Format("{0}/login day{1}", verb, span.Days);
            string label = GetOSName();
            if (string.IsNullOrEmpty(label))
            {
                label = System.Environment.OSVersion.Platform.ToString();
            }
            label = Constants.ClientUUID + "/" + label;

            GoogleAnalyticsHelper h = new GoogleAnalyticsHelper(track_id, Constants.ClientUUID);
            try
            {
                // Blocking on .Result turns a failed send into an AggregateException, which the
                // catch below logs.
                var response = h.TrackEvent("Run/Standard/" + language + "/" + version, action, label, 0).Result;

                if (!response.IsSuccessStatusCode)
                {
                    LogManager.Instance.WriteError("GA", $"{response.StatusCode}");
                }
                else
                {
                    //Only succeeded record this date, and will not send untill tomorrow.
                    var programPath = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 2) + "\\ProgramData\\DORTAVIK WINFRGUI";
                    if (!Directory.Exists(programPath))
                    {
                        Directory.CreateDirectory(programPath);
                    }
                    // Passing false overwrites the file, so it holds only the date written most
                    // recently.
                    StreamWriter sw = new StreamWriter(programPath + @"\configLogin.ini", false);
                    sw.WriteLine(DateTime.Now.Date.ToString("yyyy-MM-dd"));
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteError("GA", "Failed:" + ex.Message);
            }
        }

        /// <summary>
        /// Write to file first
        /// </summary>
        /// <param name="verb">Only 1 is recorded</param>
        /// <param name="dayFirst">Ignore</param>
        public static void SubmitToFile(int verb, bool dayFirst = false)
        {
            // Only Restore is cached. dayFirst has no effect in this method.
            if (verb != FileUsageFlag.Restore)
            {
                return;
            }
            string appid = "YOUR_APP_ID";
            string lang = Controller.GetLanguageID();//系统语言id
            string ver = Constants.GetCurrentVersionW();
            TimeSpan span = new TimeSpan(DateTime.Now.Ticks - Constants.RunFirstTime.Ticks);
            AnalyticsItem analytics = AnalyticsItem.InitObj(appid, Constants.ClientUUID, ver, lang, span.Days);
            analytics.AddPropertyValue("n", verb);
            analytics.AddPropertyValue("i", UtilJson.GetJaveTimeSpan(Constants.RunFirstTime));
            analytics.AddPropertyValue("r", 2000);
            try
            {
                var programPath = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 2) + "\\ProgramData\\DORTAVIK WINFRGUI";
                if (!Directory.Exists(programPath))
                {
                    Directory.CreateDirectory(programPath);
                }
                // Opens the file for append, and each call adds a comma and one JSON item. Two
                // calls leave ",{a},{b}", the shape that SubmitAll turns into an array.
                StreamWriter sw = new StreamWriter(programPath + @"\dortavik.bin", true);
                sw.Write("," + analytics.ToJson());
                sw.Close();
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteError("DortavikAnalytics", "Cache to file Failed:" + ex.Message);
            }
        }

        /// <summary>
        /// send all info on file to am
        /// </summary>
        public static void SubmitAll(bool async)
        {
            //get file and remove file and send
            //[{aaa},{bb}]
            var programPath = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 2) + "\\ProgramData\\DORTAVIK WINFRGUI";
            // Nothing is sent when the folder or the cache file is absent, or when the file is
            // empty.
            if (!Directory.Exists(programPath))
            {
                return;
            }
            string file = programPath + @"\dortavik.bin";
            if (!File.Exists(file))
            {
                return;
            }
            string content = File.ReadAllText(file);
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            // Strips one leading comma and wraps the rest in brackets, so ",{a},{b}" becomes
            // "[{a},{b}]".
            content = "[" + (content.StartsWith(",") ? content.Substring(1) : content) + "]";
            var h = new DortavikAnalyticsHelper();
            try
            {
                System.Net.Http.HttpResponseMessage response = null;
                // true takes the HttpClient route; false takes the HttpWebRequest route, whose
                // failures come back as a BadRequest response instead of an exception.
                if (async)
                {
                    response = h.TrackEvent(content).Result;
                }
                else
                {
                    response = h.TrackEventByWebRequest(content).Result;
                }
                if (!response.IsSuccessStatusCode)
                {
                    LogManager.Instance.WriteError("AM", $"{response.StatusCode}");
                }
                else
                {
                    try
                    {
                        // Deleting only after a success status keeps a failed batch for the next
                        // call. If the delete itself fails, the same entries stay and go out again
                        // next time.
                        File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        LogManager.Instance.WriteError("DortavikAnalytics", "Remove operation record Failed:" + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteError("DortavikAnalytics", "Failed:" + ex.Message);
            }
        }

        /// <summary>
        /// Caches the event (only a Restore verb is kept), then sends whatever the cache holds
        /// through the HttpWebRequest route. It then writes today's date to configLogin.ini
        /// whatever the send's outcome. That write sits outside any try, so a file error there
        /// reaches the caller.
        /// </summary>
        public static void SubmitToAM(int verb, bool dayFirst = false)
        {
            SubmitToFile(verb, dayFirst);
            SubmitAll(false);

            var programPath = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 2) + "\\ProgramData\\DORTAVIK WINFRGUI";
            if (!Directory.Exists(programPath))
            {
                Directory.CreateDirectory(programPath);
            }
            StreamWriter sw = new StreamWriter(programPath + @"\configLogin.ini", false);
            sw.WriteLine(DateTime.Now.Date.ToString("yyyy-MM-dd"));
            sw.Close();
        }

        /// <summary>
        /// Sends this one event at once with ToJsonList instead of caching it. Today's date is
        /// written only when the send succeeds and dayFirst is true.
        /// </summary>
        public static void SubmitToAM(string verb, string language, string version, bool dayFirst = false)
        {
            string appid = "YOUR_APP_ID";

            TimeSpan span = new TimeSpan(DateTime.Now.Ticks - Constants.RunFirstTime.Ticks);
            AnalyticsItem analytics = AnalyticsItem.InitObj(appid, Constants.ClientUUID, version, language, span.Days);
            analytics.AddPropertyValue("n", verb);
            analytics.AddPropertyValue("i", UtilJson.GetJaveTimeSpan(Constants.RunFirstTime));
            analytics.AddPropertyValue("r", 2000);

            DortavikAnalyticsHelper h = new DortavikAnalyticsHelper();
            try
            {
                var response = h.TrackEvent(analytics.ToJsonList(), false).Result;

                if (!response.IsSuccessStatusCode)
                {
                    LogManager.Instance.WriteError("AM", $"{response.StatusCode}");
                }
                else if (dayFirst)
                {
                    //Only succeeded record this date, and will not send untill tomorrow.
                    var programPath = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 2) + "\\ProgramData\\DORTAVIK WINFRGUI";
                    if (!Directory.Exists(programPath))
                    {
                        Directory.CreateDirectory(programPath);
                    }
                    StreamWriter sw = new StreamWriter(programPath + @"\configLogin.ini", false);
                    sw.WriteLine(DateTime.Now.Date.ToString("yyyy-MM-dd"));
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteError("DortavikAnalytics", "Failed:" + ex.Message);
            }
        }
    }
}
