// Stand-in for winfr.exe, the command-line file recovery tool of Windows, which does not run here.
// It takes the tool's command line:
//   winfr source destination /regular|/extensive [/n filter]... [/s:n] [/f:n] [/b:n] /a
// and "recovers" by copying the files of the source volume's folder that the /n filters select
// (*.ext or a file name; \folder\ for a folder; both kinds given: a file must pass both) into
// destination\Recovery_yyyyMMdd_HHmmss, keeping their folders. Sector and cluster options narrow a
// disk scan, which a folder has not, so they are accepted and unused. Progress lines and a summary
// go to standard output as UTF-16, as the real tool writes them. WINFR_DELAY_MS (default 200) is the
// pause per file, so that a scan takes long enough to be watched and stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

class Program
{
    static readonly Stream stdout = Console.OpenStandardOutput();

    static void Say(string line)
    {
        byte[] bytes = Encoding.Unicode.GetBytes(line + "\r\n");
        stdout.Write(bytes, 0, bytes.Length);
        stdout.Flush();
    }

    static string Relative(string root, string path)
    {
        return path.Substring(root.Length).Replace('/', '\\').TrimStart('\\');
    }

    static int Main(string[] args)
    {
        if (args.Length < 3 || (args[2] != "/regular" && args[2] != "/extensive"))
        {
            Say("Usage: winfr source-drive: destination-folder /regular|/extensive [/n filter] [/a]");
            return 1;
        }
        string source = args[0].TrimEnd('\\') + "\\";
        List<Regex> names = new List<Regex>();
        List<string> folders = new List<string>();
        for (int i = 3; i < args.Length - 1; i++)
        {
            if (args[i] != "/n")
                continue;
            string filter = args[++i];
            if (filter.EndsWith("\\"))
                folders.Add(filter.Trim('\\') + "\\");
            else
                names.Add(new Regex("^" + Regex.Escape(filter).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase));
        }
        int delay;
        if (!int.TryParse(Environment.GetEnvironmentVariable("WINFR_DELAY_MS"), out delay))
            delay = 200;

        Say("Pass 1: Scanning and processing disk");
        List<string> files = Directory.EnumerateFiles(source, "*", SearchOption.AllDirectories)
            .Where(f => names.Count == 0 || names.Any(n => n.IsMatch(Path.GetFileName(f))))
            .Where(f => folders.Count == 0 || folders.Any(d => Relative(source, f).StartsWith(d, StringComparison.OrdinalIgnoreCase)))
            .ToList();
        string target = Path.Combine(args[1], "Recovery_" + DateTime.Now.ToString("yyyyMMdd_HHmmss"));
        Directory.CreateDirectory(target);
        for (int i = 0; i < files.Count; i++)
        {
            string relative = Relative(source, files[i]);
            string copy = Path.Combine(target, relative.Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(files[i], copy, true);
            Say("Scanning disk: " + (100 * (i + 1) / files.Count) + "%  " + relative);
            Thread.Sleep(delay);
        }
        Say("Files recovered: " + files.Count);
        Say("View recovered files: " + target);
        return 0;
    }
}
