/*
 * Supplies the list of document-type categories and persists it through XmlHelper in
 * docTypeConfig.xml, in a Data folder beside the executable. Each category has a code, a display
 * name, a semicolon-separated extension list, a short description and an icon. ReadDocTypes loads
 * the saved file when it yields at least one entry. Otherwise it builds the built-in defaults with
 * InitDocumnets and saves them with SaveDocumentType. On every load from file, the image, the name
 * and the description are rebuilt from the image key, the current language and the extension list.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace RaldeRel.GUI
{
    class DocumentProvider
    { 
        private static String configFile = "";
        static DocumentProvider()
        {
            // Combine adds a separator only where BaseDirectory lacks one, and leaves the leading
            // "\\" of a network share as it is.
            string outDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            if(!Directory.Exists(outDir))
            {
                Directory.CreateDirectory(outDir);
            }
            // configFile is set once here and is used by both ReadDocTypes and SaveDocumentType.
            configFile = outDir + "\\docTypeConfig.xml";
        }
        private static List<DocInfo> InitDocumnets()
        {
            List<DocInfo> list = new List<DocInfo>();

            Controller.GetLanguage("t_etc",  "etc");
            // Each tuple holds, in order, the category code, its localized name, the extension
            // list separated by "; ", and the resource key of its icon.
            List<Tuple<String, String, String, String>> defaultType = new List<Tuple<String, String, String, String>>();
            defaultType.Add(new Tuple<String, string, String, String>("doc",  LanguageProvider.GetLanguage("t_doc", "Documents"), ".txt; .doc; .docm; .docx; .dot; .odt; .wps; .xls; .xlsb; .xlsm; .xlsx; .xlt; .xltm; .xltx; .xps; .csv; .dbf; .dif; .ods; .prn; .slk; .xla; .xlam; .pdf; .pdp; .ppt; .pptm; .pptx; .odp; .pot; .potm; .potx; .ppa; .ppam; .pps; .ppsm; .ppsx", "icon_file_doc"));
            defaultType.Add(new Tuple<String, string, String, String>("img", LanguageProvider.GetLanguage("t_img", "Photos"), ".bmp; .cur; .rle; .dib; .ico; .jfif; .jpg; .jpeg; .jpe; .jpf; .jpx; .jp2; .j2c; .j2k; .jpc; .jps; .png; .tif; .tiff; .pbm; .pgm; .ppm; .pnm; .pfm; .pam; .mpo; .gif; .hevc; .heic; .heif; .raw; .dng; .cr2; .arw; .dcr; .mrw; .nef; .orf; .pef; .psd; .svg; .x3f", "icon_file_picture"));
            defaultType.Add(new Tuple<String, string, String, String>("video", LanguageProvider.GetLanguage("t_video", "Videos"), ".mpeg; .mpg; .mp4; .dat; .avi; .mov; .asf; .wmv; .navi; .3gp; .ra; .rm; .rmx; .mkv; .flv; .f4v; .rmvb; .webm; .qsv", "icon_file_video"));
            defaultType.Add(new Tuple<String, string, String, String>("voice", LanguageProvider.GetLanguage("t_voice", "Audios"), ".cda; .wav; .aiff; .mp3; .mid; .wma; .vqf; .ogg; .arm; .ape; .flac; .aac; .m4a", "icon_file_audio"));
            defaultType.Add(new Tuple<String, string, String, String>("webpage", LanguageProvider.GetLanguage("t_webpage", "Web pages"), ".xhtml; .html; .mht; .mhtml; .aspx; .lab", "icon_file_Webpage"));
            defaultType.Add(new Tuple<String, string, String, String>("zip", LanguageProvider.GetLanguage("t_zip", "Compressed files"), ".000; .001; .7z; .ace; .ain; .alz; .apz; .ar; .arc; .ari; .arj; .axx; .bh; .bhx; .boo; .bz; .bza; .bz2; .cab; .car; .cbr; .cbz; .cp9; .cpgz; .cpt; .dar; .dd; .dgc; .efw; .exe; .f; .gca; .gz; .ha; .hbc; .hbc2; .hbe; .hki; .hki1; .hki2; .hki3; .hpk; .hyp; .ice; .imp; .ipk; .ish; .iso; .jar; .jgz; .jic; .kgb; .kz; .lbr; .lha; .lnx; .lqr; .lz4; .lzh; .lzm; .lzma; .lzo; .lzx; .md; .mint; .mou; .mpkg; .mzp; .nz; .p7m; .package; .pae; .pak; .paq6; .paq7; .paq8; .par; .par2; .pbi; .pcv; .pea; .pf; .pim; .pit; .piz; .pkg; .puz; .pwa; .qda; .r00; .r01; .r02; .r03; .rar; .rk; .rpm; .rte; .rz; .rzs; .s00; .s01; .s02; .s7z; .sar; .sdn; .sea; .sfs; .sfx; .sh; .shar; .shk; .shr; .sit; .sitx; .spt; .sqx; .sqz; .tar; .taz; .tbz; .tbz2; .tgz; .tlz; .tlz4; .txz; .uc2; .uha; .uue; .wot; .xef; .xx; .xxe; .xz; .y; .yz; .yz1; .z; .zap; .zip; .zipx; .zix; .zoo; .zz", "icon_file_compression"));
            defaultType.Add(new Tuple<String, string, String, String>("other", LanguageProvider.GetLanguage("t_other", "Custom extensions/file names"), ".dll; .sys; .ini", "icon_file_customize"));

            foreach (Tuple<String, string, String,String> tuple in defaultType)
            {
                DocInfo info = new DocInfo();
                info.Code = tuple.Item1;
                info.DocTypes = tuple.Item3;
                info.Description = GetDescription(tuple.Item3.Trim());
                info.Name = tuple.Item2;
                info.ImageKey = tuple.Item4;
                // The icon is looked up by key in the embedded resources; a missing key leaves
                // Image unset rather than failing.
                object img = GUI.Properties.Resources.ResourceManager.GetObject(info.ImageKey);
                if (img != null)
                {
                    info.Image = (Bitmap)img;
                }
                // Only the "other" category is flagged custom, and AdvanceView.LoadDocType skips
                // custom entries when it lays out panels.
                if (tuple.Item1=="other")
                {
                    info.IsCustom = true;
                }
                list.Add(info);
            }
            return list;
        }

        /// <summary>
        /// Shortens an extension list to its first three entries plus "...". For ".txt; .doc;
        /// .docm; .docx" the pieces are ".txt", " .doc" and " .docm", which gives ".txt; .doc;
        /// .docm...". The ellipsis is added even when nothing was dropped. An empty string gives
        /// "..." because Split always returns at least one piece.
        /// </summary>
        private static string GetDescription(string typeStr)
        {
            string[] types = typeStr.Split(';');
            List<string> list = new List<string>();
            if (types.Length > 0)
            {
                list.Add(types[0]);
            }
            if (types.Length > 1)
            {
                list.Add(types[1]);
            }
            if (types.Length > 2)
            {
                list.Add(types[2]);
            }
            return string.Join(";", list) + "...";
        }

        internal static List<DocInfo> ReadDocTypes()
        {
            List<DocInfo> list = null;
            if (File.Exists(configFile))
            {
                list = XmlHelper.Deserialize<DocInfo>(File.ReadAllText(configFile));
            }

            // A missing file, a null result or an empty list all fall back to the defaults, which
            // are written back so the next call reads them from disk.
            if(list == null || list.Count == 0)
            {
                list = InitDocumnets();
                SaveDocumentType(list);
            }
            else {
                foreach(DocInfo doc in list)
                { 
                    // Names are looked up again from "t_" + Code, the same keys the defaults use,
                    // so the names shown follow the current language instead of the stored text.
                    doc.Image = (Bitmap)GUI.Properties.Resources.ResourceManager.GetObject(doc.ImageKey);
                    doc.Name = Controller.GetLanguage("t_" + doc.Code);
                    doc.Description = GetDescription(doc.DocTypes);
                }
            }
            return list;
        }

        
        internal static void SaveDocumentType(List<DocInfo> docs)
        {
            var t = XmlHelper.Serializer(docs);
            // The file is overwritten only when the serializer's status is 0; any other status
            // leaves the existing file untouched.
            if (t.Item1 == 0)
            {
                StreamWriter stream = new StreamWriter(configFile, false);
                stream.Write(t.Item2);
                stream.Close();
            }
        }
    }
}
