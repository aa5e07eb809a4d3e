/*
 * Static hub for the GUI. It resolves and caches the language and its font name, keeps a cached
 * list of document types and one instance each of the main and advanced views, and holds the
 * shared Context. It also prepares the per-user data folder with its Data and Log subfolders,
 * saves a language choice to both a lang.txt file there and the program's config file, and
 * downloads a version file to check for updates. Switching language with SetLanguageId clears the
 * font and document caches, so the next reads pick up the new language. Several members need
 * earlier calls: the document methods need ReadDocTypes, and RemoveMappingDisk needs GetMainView.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;

namespace RaldeRel.GUI
{
    class Controller
    {
        static Context context = null;
        /// <summary>
        /// Cached font name. Empty means it has not been read yet, and each font helper fills it on
        /// first use.
        /// </summary>
        private static string FontName = "";

        private static string _winFRFilePath = "";
        public static string WinFRFilePath
        {
            get {return _winFRFilePath; }
            set { _winFRFilePath = value; }
        }
        
        /// <summary>
        /// Cache filled by ReadDocTypes; null until then and again after a language switch.
        /// </summary>
        static List<DocInfo> documents = null;

        static AdvanceView advanceView = null;
        static MainView mainView = null;

        /// <summary>
        /// Runs before any member is first used, so the language is fixed in the provider before
        /// any text is read. The shared Context starts with RestoreAllType and RestoreAllDirectory
        /// set.
        /// </summary>
        static Controller()
        {
            GetLanguageID();
            context = new Context() { RestoreAllType = true, RestoreAllDirectory = true };            
        }

        static string workDataDirectory = string.Empty;
        public static string WorkDataDirectory
        {
            get
            {
                if (string.IsNullOrEmpty(workDataDirectory))
                {
                    // The user's own roaming folder, wherever the profile lies, so its parent
                    // exists. The path is cached after the first read.
                    workDataDirectory = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORTAVIKWinfrGUI");

                }
                // Checked on every read, so folders deleted while the program runs are recreated
                // on the next read. The root is made before Data and Log, which sit inside it.
                if (!Directory.Exists(workDataDirectory))
                {
                    CreateDirectory(workDataDirectory);
                }
                string dataPath = System.IO.Path.Combine(workDataDirectory, "Data");
                if (!Directory.Exists(dataPath))
                {
                    CreateDirectory(dataPath);
                }
                string logFolder = System.IO.Path.Combine(workDataDirectory, "Log");
                if (!Directory.Exists(logFolder))
                {
                    CreateDirectory(logFolder);                   
                }

                return workDataDirectory;
            }
        }

        //以前setting权限有问题
        //引起log、script 所在的文件夹在win7及以下系统没权限
    private static void ChangeFolderPermission(string path)
    {
        bool bModified = false;
        try
        {
            if (Directory.Exists(path) == false)
            {
                bModified = CreateDirectory(path);
            }
            else
            {
                // FullControl already covers read, write and change permissions. The combined set
                // is granted to the current user and inherited by subfolders and files.
                FileSystemRights accRights = new FileSystemRights();
                accRights |= FileSystemRights.Read;
                accRights |= FileSystemRights.ChangePermissions;
                accRights |= FileSystemRights.FullControl;
                accRights |= FileSystemRights.Write;

                DirectoryInfo info = new DirectoryInfo(path);
                DirectorySecurity security = info.GetAccessControl();

                InheritanceFlags inheritFlags = InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit;
                FileSystemAccessRule ar = new FileSystemAccessRule(WindowsIdentity.GetCurrent().User,
                    accRights,
                    inheritFlags,
                    PropagationFlags.None,
                    AccessControlType.Allow);

                // Add merges the rule into the folder's existing access list, and SetAccessControl
                // writes it back; a failure at either step is only logged.
                security.ModifyAccessRule(AccessControlModification.Add, ar, out bModified);
                info.SetAccessControl(security);
            }
        }
        catch (Exception ex)
        {
            LogManager.Instance.WriteError("setfolder", ex.Message);
        }
    }


//无新的语言类型时需要显式初始化，否则后面获取时不是中文就是英文了，致使选择其它版本后主界面出错
internal static string GetLanguageID()
{
  string id = LanguageProvider.GetLanguageID();
  LanguageProvider.SetLanguageId(id);
  return id;

}

        internal static string GetProductName()
        {
            // Any id other than "cn" gets the English product name.
            if (GetLanguageID() == "cn")
            {
                return Constants.ProductName_CN;
            }
            else
            {
                return Constants.ProductName_EN;
            }
        }

        internal static void SetLanguageId(string value)
        {
            // A language is accepted only when its text file ships in the program's Data folder.
            // For "en" that is BaseDirectory followed by \Data\en.txt, and without that file
            // nothing is saved or switched.
            string path = AppDomain.CurrentDomain.BaseDirectory + @"\Data\" + value + ".txt";
            if (!File.Exists(path)) return;
            //程序有两个地方使用到语言ID保存的地方，一个是配置文件，一个是lang.txt。后者就是为了解决很多人都下的独立包，每次更新都下很大
            string updatepath = WorkDataDirectory + "\\Data\\lang.txt";
            try
            {
                // Overwrites lang.txt with a single line holding the id. A write failure is
                // ignored, and the switch and config update below still run.
                StreamWriter sw = new System.IO.StreamWriter(updatepath, false);
                sw.WriteLine(value);
                sw.Close();
            }
            catch { }


            //逻辑处理一下，用户选择语言ID时，不用再重启程序
            LanguageProvider.SetLanguageId(value);
            // The cached font and type groups belong to the old language.
            FontName = "";
            documents = null;

            // This is the config file beside the running executable, e.g. App.exe.config. Only the
            // first appSettings entry whose key matches "language" in any case is changed, and a
            // missing key leaves the file saved unchanged.
            string filePath = Process.GetCurrentProcess().MainModule.FileName + ".config";
            if (!File.Exists(filePath)) return;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(filePath);
                foreach (XmlNode item in doc.SelectNodes("/configuration/appSettings/add"))
                {
                    if (item.Attributes["key"].Value.ToLower() == "language")
                    {
                        item.Attributes["value"].Value = value;
                        break;
                    }
                }
                doc.Save(filePath);
            }
            catch (Exception ex)
            {
                LogManager.Instance.WriteError("SetLanguageId", "save default language failed:" + ex.Message);
            }
        }

        internal static string GetLanguage(string key)
        {
            // Passes an empty default, unlike the optional parameter's null.
            return GetLanguage(key, "");
        }

        internal static string GetLanguage(string key, string defaultValue = null, Control ctl = null)
        {
            // The font name is read once from the language data, with "Arial" when the key is
            // absent, and then kept until SetLanguageId switches the language.
            if (string.IsNullOrEmpty(FontName))
            {
                FontName = LanguageProvider.GetLanguage("t_fontName","Arial").Trim();
            }
            if (ctl != null)
            {
                // Swaps only the font family and keeps the control's own size and style.
                ctl.Font = new Font(FontName, ctl.Font.Size, ctl.Font.Style);
            }

            return LanguageProvider.GetLanguage(key, defaultValue);
        }

        internal static void GetLanguage(string key, ToolStripMenuItem ctl)
        {
            if (string.IsNullOrEmpty(FontName))
            {
                FontName = LanguageProvider.GetLanguage("t_fontName", "Arial").Trim();
            }
            if (ctl != null)
            {
                ctl.Font = new Font(FontName, ctl.Font.Size, ctl.Font.Style);
            }

            // The item's current text is the fallback, so a missing key leaves the text unchanged.
            ctl.Text = LanguageProvider.GetLanguage(key, ctl.Text);
        }
        //批量设置label内容
        internal static void GetLanguage(string key, Control ctl)
        {
            if (string.IsNullOrEmpty(FontName))
            {
                FontName = LanguageProvider.GetLanguage("t_fontName", "Arial").Trim();
            }
            if (ctl != null)
            {
                ctl.Font = new Font(FontName, ctl.Font.Size, ctl.Font.Style);
            }

            ctl.Text = LanguageProvider.GetLanguage(key, ctl.Text);
        }

        internal static void SetFont(params Control[] cs)
        {
            if (string.IsNullOrEmpty(FontName))
            {
                FontName =  LanguageProvider.GetLanguage("t_fontName", "Arial").Trim();
            }
            foreach (Control item in cs)
            {
                // Each control gets a new Font with the cached family and its own size and style.
                item.Font = new Font(FontName, item.Font.Size, item.Font.Style);
            }
        }

        /// <summary>
        /// Builds a new Font from the cached family and the control's size and style without
        /// assigning it, so the caller owns and places it.
        /// </summary>
        internal static Font GetFont(Control c)
        {
            if (string.IsNullOrEmpty(FontName))
            {
                FontName = LanguageProvider.GetLanguage("t_fontName", "Arial").Trim();
            }

            //默认换成系统字体，防止客户电脑字体被删，无法正常显示的问题
            return new Font(FontName, c.Font.Size, c.Font.Style);
        }


        internal static string GetFontName()
        {
            if (string.IsNullOrEmpty(FontName))
            {
                FontName = LanguageProvider.GetLanguage("t_fontName", "Arial").Trim();
            }
            return FontName;
        }

        internal static List<DocInfo> ReadDocTypes(bool isForce=false)
        {
            // Returns the cached list unless isForce is set or nothing is cached yet. A forced
            // call replaces the cache with a fresh read.
            if (documents != null && !isForce)
            {
                return documents;
            }
            return documents = DocumentProvider.ReadDocTypes();
        }


        internal static Context GetContext()
        {
            return context;
        }

        internal static void RemoveMappingDisk()
        {
            // Needs GetMainView to have run first, since mainView stays null until then. The view
            // is updated before the shared context's scan list is emptied.
            mainView.RemoveMappingDisk();
            context.ScanDirectory.Clear();
        }
        internal static void ChangeDocumentType(DocInfo docInfo)
        {
            // Matches by Code, copies only the Description, then saves the whole cached list. An
            // unknown code changes and saves nothing. The cache must already be filled by
            // ReadDocTypes.
            DocInfo doc = documents.Find(d => d.Code == docInfo.Code);
            if (doc == null) return;
            doc.Description = docInfo.Description;
            DocumentProvider.SaveDocumentType(documents);
        }
        internal static bool ChangeDocumentTypeForCustom(string types)
        {
            // Changes only the first custom entry in the cached list and saves nothing here. False
            // means there is no custom entry.
            DocInfo doc = documents.Find(d => d.IsCustom);
            if (doc != null)
            {
                doc.DocTypes = types;
                return true;
            }
            return false;
        }

        internal static string GetCustomFileType()
        {
            DocInfo doc = documents.Find(d => d.IsCustom);
            if (doc != null)
            {
                return doc.DocTypes;
            }
            // Empty when the list has no custom entry.
            return "";
        }


        internal static AdvanceView GetAdvanceView()
        {
            if (advanceView == null)
            {
                advanceView = new AdvanceView();
            }
            return advanceView;
        }

        internal static MainView GetMainView()
        {
            if (mainView == null)
            {
                mainView = new MainView();
                // InitData runs once, together with the first creation.
                mainView.InitData();
            }
            return mainView;
        }


        #region check version and update
        internal static VersionInfo CheckUpdate()
        {
            string url = ConfigurationManager.AppSettings.Get("AutoUpdateCheckUrl");
            // The version file is fetched to a temporary file under the data folder, parsed for
            // the current language, and deleted whether or not the download succeeded. After a
            // failed download an empty VersionInfo is returned.
            string localUrl = WorkDataDirectory+ @"\data\newV.txt";
            bool isOk = FileTransfer.DownloadFile(url, localUrl);
            VersionInfo verInfo = new VersionInfo();
            if (isOk)
            {
                //解析更新文件
                verInfo= FileTransfer.AnalysisVersion(localUrl, GetLanguageID());
            }
            if (File.Exists(localUrl))
            {
                File.Delete(localUrl);
            }

            return verInfo;
        }



        //系统检测网络是否正常
        internal static bool CheckNetwork()
        {
            try
            {
                string url = ConfigurationManager.AppSettings.Get("AutoUpdateCheckUrl");
                string localUrl = WorkDataDirectory + @"\data\check.txt";
                // The answer depends on whether an exception escapes the download or the delete;
                // the download's bool result is not consulted.
                FileTransfer.DownloadFile(url, localUrl);

                if (File.Exists(localUrl))
                {
                    File.Delete(localUrl);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion


        /// <summary>
        /// 内容自动居中（水平）
        /// </summary>
        /// <param name="windowWidth">容器宽度</param>
        /// <param name="ctls">需要水平居中的控件</param>
        internal static void SetCenter(int windowWidth, params Control[] ctls)
        {
            foreach (Control item in ctls)
            {
                // The left edge is half the spare width: a window of 800 and a control of 200 give
                // x = 300. Integer division drops an odd pixel, and Y is kept.
                item.Location = new Point((windowWidth - item.Width) / 2, item.Location.Y);
            }

        }


        #region 创建目录
        private static bool CreateDirectory(string path)
        {
            //创建对当前用户可完全控制的目录
            WinAPI.SECURITY_ATTRIBUTES secAttDir = new WinAPI.SECURITY_ATTRIBUTES();
            // A descriptor that grants full control to the current user only is built in managed
            // form, copied as bytes into unmanaged memory, and passed in SECURITY_ATTRIBUTES,
            // whose nLength holds the structure's marshaled size.
            DirectorySecurity dirSec = new DirectorySecurity();
            FileSystemAccessRule fsrAll = new FileSystemAccessRule(WindowsIdentity.GetCurrent().User,
                FileSystemRights.FullControl,
                AccessControlType.Allow);
            dirSec.AddAccessRule(fsrAll);
            secAttDir.nLength = Marshal.SizeOf(secAttDir);
            byte[] dirByte = dirSec.GetSecurityDescriptorBinaryForm();
            IntPtr dirBytePtr = Marshal.AllocHGlobal(dirByte.Length);
            Marshal.Copy(dirByte, 0, dirBytePtr, dirByte.Length);
            secAttDir.lpSecurityDescriptor = dirBytePtr;

            // The result of the native call is passed back unchanged.
            return WinAPI.CreateDirectory(path, secAttDir);
        }
        #endregion

    }
}
