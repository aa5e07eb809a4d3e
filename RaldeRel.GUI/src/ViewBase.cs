/*
 * Serves as the shared base for the views. It localizes control trees, exports label texts as a
 * default language file, draws borders, and runs a web page preview that switches between a live
 * WebBrowser and a cached screenshot. SetLanguge and FetchControl walk child controls recursively
 * and build dotted keys from the parent name and each control name in the same way. LoadWebPage
 * stores the cache file path and the picture box in fields that its DocumentCompleted handler
 * reads later, so it must run before that handler fires.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace RaldeRel.GUI
{
    class ViewBase
    {
        public void SetLanguge(Control parent, string KeyName = null)
        {
            // The key prefix is KeyName if given, else the form's name, else the control's name,
            // with MainCtrl, ScanCtrl and FinishCtrl mapped to their form names so texts inside
            // those controls use the form's keys.
            string parentName = KeyName;
            if (string.IsNullOrEmpty(KeyName))
            {
                Form form = parent as Form;
                if (form != null)
                {
                    parentName = form.Name;
                }
                else
                {
                    parentName = parent.Name;
                    if (parentName == "MainCtrl")
                    {
                        parentName = "FormMain";
                    }
                    if (parentName == "ScanCtrl")
                    {
                        parentName = "FormScan";
                    }
                    if (parentName == "FinishCtrl")
                    {
                        parentName = "FormScanComplete";
                    }
                }
            }
            foreach (Control ctrl in parent.Controls)
            {
                // Keys nest by path: a Label lblTitle inside Panel pnlTop on FormMain gets
                // "FormMain.pnlTop.lblTitle".
                string fullName =  parentName +"." +ctrl.Name;
                // The switch matches the exact runtime type name, so a subclass with any other
                // name falls to default, and neither its text nor its children are touched.
                switch (ctrl.GetType().Name)
                {
                    case "Label":
                        {
                            var ctl = ctrl as Label;
                            // The current text is passed in along with the key and the control; an
                            // empty result leaves the text as it is.
                            var txt = Controller.GetLanguage(fullName, ctl.Text, ctl);
                            if (string.IsNullOrEmpty(txt))
                            {
                                continue;
                            }
                            ctl.Text = txt;
                            break;
                        }
                    case "LinkLabel":
                        {
                            var ctl = ctrl as LinkLabel;
                            var txt = Controller.GetLanguage(fullName, ctl.Text, ctl);
                            if (string.IsNullOrEmpty(txt))
                            {
                                continue;
                            }
                            ctl.Text = txt;
                            break;
                        }
                    case "RadioButton":
                        {
                            var ctl = ctrl as RadioButton;
                            var txt = Controller.GetLanguage(fullName, ctl.Text, ctl);
                            if (string.IsNullOrEmpty(txt))
                            {
                                continue;
                            }
                            ctl.Text = txt;
                            break;
                        }
                    case "AMPanel":
                    case "DiskPanel":
                    case "Panel":
                    case "TabControl":
                    case "TabPage":
                        {
                            SetLanguge(ctrl, fullName);
                            break;
                        }
                    // An AMPictureButton gets only its font set; any other control reaches this
                    // case only when its runtime type is exactly UserControl.
                    case "AMPictureButton":
                    case "UserControl":
                        {
                            var p = ctrl as AMPictureButton;
                            if (p != null)
                            {
                                p.Font = Controller.GetFont(p);
                            }
                            else
                            {
                                SetLanguge(ctrl, fullName);

                            }
                        }
                        break;
                    case "TextBox":
                    case "AmTreeView":
                    case "NumericUpDown":
                        // These controls keep their text and only get a font.
                        ctrl.Font = Controller.GetFont(ctrl);
                        break;
                    default:
                        continue;
                }


            }
        }
        /// <summary>
        /// 获取控件名称 生成文件
        /// </summary>
        /// <param name="form"></param>
        public void FetchControl(Form form)
        {
            List<Tuple<string, string>> keys = new List<Tuple<string, string>>();
            FetchControl(form, keys, form.Name);
            // The output is Data\Default_<form name>.txt, replaced on each call, with one "key:
            // text" line per entry in the layout that LanguageProvider.LoadLanguages reads.
            string dir = AppDomain.CurrentDomain.BaseDirectory + "\\Data";
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            StreamWriter stream = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "\\Data\\Default_" + form.Name + ".txt", false);
            foreach (var key in keys)
            {
                stream.WriteLine(key.Item1 + ": " + key.Item2);
            }
            stream.Close();
        }

        public void FetchControl(Control parent, List<Tuple<string, string>> keys, string KeyName)
        {

            string parentName =  KeyName ;
            foreach (Control ctrl in parent.Controls)
            {
                string fullName = parentName+"."+ ctrl.Name;
                string txt = "";
                // Unlike SetLanguge, this collects only Label texts: LinkLabel and RadioButton are
                // skipped and empty labels are left out. UserControl is recursed into here, while
                // AMPictureButton is not listed and so is skipped.
                switch (ctrl.GetType().Name)
                {
                    case "Label":
                        txt = (ctrl as Label).Text;
                        if (string.IsNullOrEmpty(txt))
                        {
                            continue;
                        }
                        keys.Add(new Tuple<string, string>(fullName, txt));
                        break;
                    case "LinkLabel":
                    case "RadioButton":
                        continue;
                    case "AMPanel":
                    case "DiskPanel":
                    case "UserControl":
                    case "Panel":
                    case "TabControl":
                    case "TabPage":
                        FetchControl(ctrl, keys, fullName);
                        break;
                    default:
                        continue;
                }


            }
        }
        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="g"></param>
        /// <param name="color"></param>
        /// <param name="c"></param>
        public  void DrawBorder(Graphics g, Color color, Control c)
        {
            // When g is null, a new Graphics is created from the control and disposed here.
            bool ownGraphics = g == null;
            if (g == null)
            {
                g = c.CreateGraphics();
            }
            // Draws a 1-pixel solid line of the same color on all four sides of the client area.
            ControlPaint.DrawBorder(g, c.ClientRectangle, color, 1, ButtonBorderStyle.Solid, color, 1, ButtonBorderStyle.Solid, color, 1, ButtonBorderStyle.Solid, color, 1, ButtonBorderStyle.Solid);
            if (ownGraphics)
            {
                g.Dispose();
            }
        }
        /// <summary>
        /// Path of the screenshot file; LoadWebPage sets it, and Wb_DocumentCompleted uses it to
        /// save a capture or check for an existing one.
        /// </summary>
        private string cacheCaptureFile = string.Empty;

        public void InitWebPage(PictureBox picWx,  WebBrowser wb, string saveFile)
        {
            // The picture box gets the browser's size and position, so it covers the browser while
            // it is shown.
            picWx.Width = wb.Width;
            picWx.Height = wb.Height;
            picWx.Location = new Point(wb.Location.X, wb.Location.Y);
            if (File.Exists(saveFile))
            {
                // Copying into a MemoryStream lets the file close at once; the MemoryStream is
                // left undisposed because an Image made by FromStream needs its stream for as long
                // as the image lives.
                MemoryStream memory = new MemoryStream();
                using (FileStream stream = new FileStream(saveFile, FileMode.Open, FileAccess.Read))
                {
                    stream.CopyTo(memory);
                }
                picWx.Image = Image.FromStream(memory);
            }
            else
            {
                // Without a cache file a built-in placeholder is shown: capture1 when the path
                // ends in "1", otherwise capture2.
                if (saveFile.EndsWith("1"))
                {
                    picWx.Image = GUI.Properties.Resources.capture1;
                }
                else
                {
                    picWx.Image = GUI.Properties.Resources.capture2;
                }
            }

            picWx.Visible = true;
            picWx.BringToFront();
        }

        /// <summary>
        /// Picture box that LoadWebPage registers and that the handler shows or hides.
        /// </summary>
        PictureBox picPage;

        /// <summary>
        /// True once the browser has been set up and the handler attached; resetLoadFlag clears it
        /// so setup runs again.
        /// </summary>
        bool isLoadwb = false;
        /// <summary>
        /// 加载网址
        /// </summary>
        /// <param name="wb">缓存网址图片</param>
        /// <param name="url"></param>
        /// <param name="cacheFile">缓存文件名</param>
        /// <param name="picWx">展示地</param>
        public void LoadWebPage(WebBrowser wb, string url, string cacheFile, PictureBox picWx, bool resetLoadFlag = false)
        {
            wb.Visible = true;
            cacheCaptureFile = cacheFile;
            this.picPage = picWx;
            if (resetLoadFlag)
            {
                isLoadwb = false;
            }
            // The DocumentCompleted handler is attached on the first load, or again after a reset;
            // it is taken off first, so one handler runs per load.
            if (isLoadwb == false)
            {
                wb.ScriptErrorsSuppressed = true;
                wb.IsWebBrowserContextMenuEnabled = false;
                wb.AllowWebBrowserDrop = false;
                wb.WebBrowserShortcutsEnabled = false;
                wb.DocumentCompleted -= Wb_DocumentCompleted;
                wb.DocumentCompleted += Wb_DocumentCompleted;
                isLoadwb = true;
                wb.Navigate(url);
            }
            else
            {

                // Later loads reuse the handler already attached and navigate to an empty address
                // before the URL.
                wb.Navigate("");
                wb.Navigate(url);
            }
            if (!wb.IsDisposed && !wb.Disposing)
            {
                try
                {
                    // Blocks the caller while pumping window messages until the page reports
                    // Complete, so DocumentCompleted can run during the wait; any exception ends
                    // the wait silently.
                    while (wb.ReadyState != WebBrowserReadyState.Complete)
                    {
                        Application.DoEvents();
                    }
                }
                catch { }
            }
        }


        private void Wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

            WebBrowser wb = (WebBrowser)sender;
            if (wb.Url == null || string.IsNullOrEmpty(wb.Url.ToString()))
            {
                return;
            }
            if (wb.ReadyState == WebBrowserReadyState.Complete)
            {
                bool isLoad = false;
                HtmlElementCollection divCollection = wb.Document.GetElementsByTagName("div");
                HtmlElementCollection imgCollection = wb.Document.GetElementsByTagName("img");
                foreach (HtmlElement div in divCollection)
                {
                    // "className" is how this browser control exposes the HTML class attribute.
                    // The page counts as loaded when some div has class img-box and the document
                    // has at least one img anywhere, not necessarily inside that div.
                    if (div.GetAttribute("className") == "img-box")
                    {
                        if (imgCollection.Count > 0)
                        {
                            isLoad = true;
                            break;
                        }
                    }
                }
                if (isLoad)
                {
                    // The capture uses the full scrollable size of the body rather than the
                    // visible browser area, so a tall page gives a tall bitmap.
                    int height = wb.Document.Body.ScrollRectangle.Height;
                    int width = wb.Document.Body.ScrollRectangle.Width;
                    Bitmap bitmap = new Bitmap(width, height);
                    Rectangle rectangle = new Rectangle(0, 0, width, height);
                    wb.DrawToBitmap(bitmap, rectangle);
                    try
                    {
                        // The old file is deleted before saving. If saving throws, the picture box
                        // keeps its current visibility, and the bitmap is still disposed
                        // afterwards.
                        if (System.IO.File.Exists(cacheCaptureFile))
                        {
                            System.IO.File.Delete(cacheCaptureFile);
                        }

                        bitmap.Save(cacheCaptureFile);
                        // After a successful save the picture is hidden and the live browser is
                        // brought to the front.
                        picPage.Visible = false;
                        wb.BringToFront();
                    }
                    catch { }
                    bitmap.Dispose();
                }
                else
                {
                    // Without img-box content, an existing cached screenshot is shown in front of
                    // the browser; if there is no cache, nothing changes.
                    if (System.IO.File.Exists(cacheCaptureFile))
                    {
                        picPage.Visible = true;
                        picPage.BringToFront();
                    }
                }
            }
        }
    }
}
