/*
 * Device capability bit flags; each member is a distinct power of two, so values combine with
 * bitwise OR.
 */
using System;
using Briveza.Library;
using System.Management;
using Microsoft.Win32;

namespace Briveza.Library
{
    [Flags]
    public enum DeviceCapabilities
    {
        /// <summary>
        /// Zero, so HasFlag(Unknown) returns true for any value.
        /// </summary>
        Unknown = 0x0,
        LockSupported = 0x1,
        EjectSupported = 0x2,
        Removable = 0x4,
        DockDevice = 0x8,
        UniqueId = 0x10,
        SilentInstall = 0x20,
        RawDeviceOk = 0x40,
        SurpriseRemovalOk = 0x80,
        HardwareDisabled = 0x100,
        NonDynamic = 0x200
    }
}
