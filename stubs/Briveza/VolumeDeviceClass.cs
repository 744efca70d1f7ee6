// Stand-in for the outside USB-volume library (Briveza.Library): the removable drives of this machine.
using System.Collections.Generic;
using System.IO;

namespace Briveza.Library
{
    public class Volume
    {
        public bool IsUsb;
        public string LogicalDrive;
    }

    public class VolumeDeviceClass
    {
        public List<Volume> Devices
        {
            get
            {
                List<Volume> list = new List<Volume>();
                foreach (DriveInfo d in DriveInfo.GetDrives())
                    list.Add(new Volume { IsUsb = d.DriveType == DriveType.Removable, LogicalDrive = d.Name.TrimEnd('\\', '/') });
                return list;
            }
        }
    }
}
