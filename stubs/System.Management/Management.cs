// Stand-in for WMI (System.Management), which Mono leaves unimplemented. Mono loads this assembly
// in place of its own from MONO_PATH. It answers the two queries the program sends:
// Win32_OperatingSystem (Caption from /etc/os-release) and Win32_Volume, whose volumes are folders
// named in the environment variable WMI_VOLUMES:
//   folder|fileSystem|label|driveType|boot|capacityBytes;...
// The folder stands for the drive letter: DriveLetter is the folder, Name the folder and "\". FreeSpace is the
// capacity less the bytes under the folder, or the real free space of the folder's file system when
// no capacity is given. A volume with no file system stands for a locked encrypted one and reports
// no sizes, as Windows does.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ObjectQuery
    {
        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        public string QueryString { get; }
    }

    public class ManagementBaseObject : Component
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { object v; return Properties.TryGetValue(propertyName, out v) ? v : null; }
            set { Properties[propertyName] = value; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            this.items = items;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(items);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementBaseObject> items;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementBaseObject> items)
            {
                this.items = items;
            }

            public ManagementBaseObject Current
            {
                get { return items[index]; }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                return ++index < items.Count;
            }

            public void Reset()
            {
                index = -1;
            }

            public void Dispose()
            {
            }
        }
    }

    public class ManagementObjectSearcher : Component
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectSearcher(ObjectQuery query) : this(query.QueryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            string wmiClass = query.Substring(query.ToLowerInvariant().LastIndexOf(" from ") + 6).Trim().Split(' ')[0];
            if (wmiClass.Equals("Win32_OperatingSystem", StringComparison.OrdinalIgnoreCase))
                return new ManagementObjectCollection(new List<ManagementBaseObject> { OperatingSystem() });
            if (wmiClass.Equals("Win32_Volume", StringComparison.OrdinalIgnoreCase))
                return new ManagementObjectCollection(Volumes());
            throw new NotSupportedException("Invalid class " + wmiClass);
        }

        private static ManagementObject OperatingSystem()
        {
            ManagementObject os = new ManagementObject();
            string line = File.Exists("/etc/os-release") ? File.ReadAllLines("/etc/os-release").FirstOrDefault(l => l.StartsWith("PRETTY_NAME=")) : null;
            os["Caption"] = line == null ? Environment.OSVersion.ToString() : line.Substring(12).Trim('"');
            os["Version"] = Environment.OSVersion.Version.ToString();
            os["Name"] = os["Caption"];
            os["csname"] = Environment.MachineName;
            return os;
        }

        private static List<ManagementBaseObject> Volumes()
        {
            List<ManagementBaseObject> list = new List<ManagementBaseObject>();
            foreach (string entry in (Environment.GetEnvironmentVariable("WMI_VOLUMES") ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] f = (entry + "|||||").Split('|');
                // A volume whose folder is gone is unplugged: Windows no longer lists it.
                if (!Directory.Exists(f[0]))
                    continue;
                ManagementObject v = new ManagementObject();
                v["Name"] = f[0] + "\\";
                v["DriveLetter"] = f[0];
                v["Label"] = f[2];
                v["DriveType"] = uint.Parse(f[3].Length == 0 ? "3" : f[3]);
                v["BootVolume"] = f[4] == "boot";
                if (f[1].Length > 0)
                {
                    v["FileSystem"] = f[1];
                    string full = Path.GetFullPath(f[0]);
                    ulong used = (ulong)new DirectoryInfo(full).EnumerateFiles("*", SearchOption.AllDirectories).Sum(x => x.Length);
                    if (f[5].Length > 0)
                    {
                        v["Capacity"] = ulong.Parse(f[5]);
                        v["FreeSpace"] = ulong.Parse(f[5]) - used;
                    }
                    else
                    {
                        DriveInfo drive = DriveInfo.GetDrives().Where(d => full.StartsWith(d.Name)).OrderByDescending(d => d.Name.Length).First();
                        v["Capacity"] = (ulong)drive.TotalSize;
                        v["FreeSpace"] = (ulong)drive.AvailableFreeSpace;
                    }
                }
                list.Add(v);
            }
            return list;
        }
    }
}
