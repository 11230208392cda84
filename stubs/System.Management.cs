// Stand-in for System.Management (Windows' WMI; Mono's throws NotImplementedException). It answers
// the win32_logicaldisk query from this machine's drives: each ready drive whose WMI type number
// (3 local, 4 network) the query's where clause names, with its name and free bytes.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class SelectQuery
    {
        public SelectQuery(string QueryString)
        {
            this.QueryString = QueryString;
        }

        public string QueryString { get; private set; }
    }

    public class ManagementObject
    {
        private Dictionary<string, object> _Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string PropertyName]
        {
            get { return _Properties[PropertyName]; }
            set { _Properties[PropertyName] = value; }
        }
    }

    public class ManagementObjectSearcher
    {
        private SelectQuery _Query;

        public ManagementObjectSearcher(SelectQuery Query)
        {
            _Query = Query;
        }

        private static int WmiDriveType(DriveType Type)
        {
            switch (Type)
            {
                case DriveType.Removable: return 2;
                case DriveType.Fixed: return 3;
                case DriveType.Network: return 4;
                case DriveType.CDRom: return 5;
                case DriveType.Ram: return 6;
                case DriveType.NoRootDirectory: return 1;
                default: return 0;
            }
        }

        /// <summary>
        /// Only the query's drivetype = n terms are read, so its class, columns and other
        /// conditions are ignored, and each drive gets only Name and FreeSpace, a long here but a
        /// UInt64 in WMI.
        /// </summary>
        public List<ManagementObject> Get()
        {
            List<int> Types = new List<int>();
            foreach (Match TypeMatch in Regex.Matches(_Query.QueryString, @"drivetype\s*=\s*(\d+)", RegexOptions.IgnoreCase))
                Types.Add(int.Parse(TypeMatch.Groups[1].Value));
            List<ManagementObject> Disks = new List<ManagementObject>();
            foreach (DriveInfo Drive in DriveInfo.GetDrives())
            {
                if (Drive.IsReady && Types.Contains(WmiDriveType(Drive.DriveType)))
                {
                    ManagementObject Disk = new ManagementObject();
                    Disk["Name"] = Drive.Name;
                    Disk["FreeSpace"] = Drive.TotalFreeSpace;
                    Disks.Add(Disk);
                }
            }
            return Disks;
        }
    }
}
