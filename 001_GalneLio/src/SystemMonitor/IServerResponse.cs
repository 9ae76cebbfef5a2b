using System;
using System.Runtime.InteropServices;

namespace GalneLio.SystemMonitor
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("2a8d4c1e-5b3f-4e7a-9c6d-0f1e2d3c4b5a")]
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
