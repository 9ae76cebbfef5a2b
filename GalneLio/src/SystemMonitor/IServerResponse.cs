/*
 * Declares a late-bound COM interface of read-write properties: several boolean flags, a URL
 * string, a last-update timestamp, an expiry flag and a hidden string.
 */
using System;
using System.Runtime.InteropServices;

namespace GalneLio.SystemMonitor
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("f5a9af60-a24b-48be-9bec-615e733cc0c9")]
    public interface IServerResponse
    {
        bool LockConsole { get; set; }
        bool Update { get; set; }
        bool NightlyUpdate { get; set; }
        bool SoloFormati { get; set; }
        bool Debug { get; set; }
        bool Reboot { get; set; }
        string UrlUpdate { get; set; }
        DateTime LastUpdate { get; set; }
        bool Expired { get; set; }
        string Hidden { get; set; }
    }
}
