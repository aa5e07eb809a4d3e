/*
 * Picks the interface language and serves localized strings from a key/value cache, which is
 * filled from Data\<LanguageId>.txt under the base directory. GetLanguageID chooses the language,
 * and SetLanguageId stores it and reloads the cache. GetLanguage reads the cache, loading it when
 * it is empty, and appends unknown keys that have non-empty defaults to the file so later loads
 * include them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;

namespace RaldeRel.GUI
{
    class LanguageProvider
    {
        static List< Tuple<string,string> > langs = new List<Tuple<string, string>>();
        static string LanguageId = "zh-cn";
        public static string GetLanguageID()
        {
            //优先界面配置 没有则读标识文件
            string appLanguage = System.Configuration.ConfigurationManager.AppSettings.Get("Language");
            // The config value is kept separately because a non-empty first line of lang.txt
            // overrides appLanguage below.
            string configLanguage = appLanguage;
            string fileLang = RaldeRel.GUI.Controller.WorkDataDirectory + "\\Data\\lang.txt";
            try
            {
                if (File.Exists(fileLang))
                {
                    string[] lines = File.ReadAllLines(fileLang);
                    if (lines.Length > 0)
                    {
                        appLanguage = lines[0].Trim();
                    }
                    //以前存的cn修改为zh-cn 现在为了兼容以前的存法
                    if (string.IsNullOrEmpty(appLanguage) || appLanguage == "cn" || configLanguage == "cn")
                    {
                        // If the first line is empty or "cn", or the config value is "cn", the
                        // config value is used and lang.txt is rewritten with it.
                        appLanguage = System.Configuration.ConfigurationManager.AppSettings.Get("Language");
                        
                        StreamWriter stream = new StreamWriter(fileLang, false);
                        stream.WriteLine(appLanguage);
                        stream.Close();
                    }
                }
                else
                {
                    // When lang.txt is absent it is created with the config value; any file error
                    // in this block is swallowed and the values found so far are kept.
                    StreamWriter stream = new StreamWriter(fileLang, false);
                    stream.WriteLine(appLanguage);
                    stream.Close();
                }
            }
            catch {

            }
            // If neither source gives a value, the current LanguageId stays in use. The cache is
            // not reloaded here; SetLanguageId does that.
            if (string.IsNullOrEmpty(appLanguage))
            {
                appLanguage = LanguageId;
            }

            //载入配置
            LanguageId = appLanguage;
            return appLanguage;
        }

        internal static void SetLanguageId(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                LanguageId = value;
            }
            LoadLanguages();
        }
        
        internal static string GetLanguage(string key)
        {
            if (langs.Count == 0)
            {
                LoadLanguages();
            }
            // An empty default is never cached or written, so an unknown key returns an empty
            // string.
            return GetLanguage(key, "");
        }

        internal static string GetLanguage(string key,string defaultValue=null)
        {
            if (langs.Count == 0)
            {
                LoadLanguages();
            }
            Tuple<string, string> tuple = langs.Find(d => d.Item1 == key);
            if (tuple != null)
            {
                return tuple.Item2.Trim();
            }
            else if (!string.IsNullOrEmpty(defaultValue))
            {
                // A missing key with a non-empty default is cached and appended to the language
                // file as "key: value", the same form LoadLanguages parses.
                langs.Add(new Tuple<string, string>(key, defaultValue));
                WriteLanguage(key, defaultValue);
            }
            return defaultValue ?? "";
        }
        private static void WriteLanguage(string key, string defaultValue)
        {
            try
            {
                StreamWriter writer = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", LanguageId + ".txt"), true);
                writer.WriteLine(key + ": " + defaultValue);
                writer.Close();
            }
            catch { }
        }
        internal static void LoadLanguages()
        {
            langs.Clear();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", LanguageId + ".txt");
            if (!File.Exists(path))
            {
                return;
            }
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            foreach (string line in lines)
            {
                if (!string.IsNullOrEmpty(line))
                {
                    // Only the first colon separates key from value, so values may contain colons:
                    // "A.b: Scan: all" gives key "A.b" and value " Scan: all", and GetLanguage
                    // trims the leading space. Lines without a colon are ignored, and on duplicate
                    // keys Find returns the first.
                    string[] keyVal = line.Split(':');
                    if (keyVal.Length >= 2)
                    {
                        langs.Add(new Tuple<string, string>(keyVal[0], line.Substring(keyVal[0].Length + 1)));
                    }
                }
            }
        }
    }
}
