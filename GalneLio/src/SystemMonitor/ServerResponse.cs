/*
 * A COM-visible settings object with a fixed GUID and ProgID. ClassInterfaceType.None means COM
 * clients reach its members only through IServerResponse, not through a generated class interface.
 */
using System;
using System.Runtime.InteropServices;

namespace GalneLio.SystemMonitor
{
    [Guid("1583fba1-10b4-1433-1933-d08f18458413")]
    [ProgId("GalneLio.Monitor.ServerResponse")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ServerResponse : IServerResponse
    {
        public bool LockConsole { get; set; }
        public bool Update { get; set; }
        public bool NightlyUpdate { get; set; }
        public bool SoloFormati { get; set; }
        public bool Debug { get; set; }
        public bool Reboot { get; set; }
        public string UrlUpdate { get; set; }
        public DateTime LastUpdate { get; set; }
        public bool Expired { get; set; }
        public string Hidden { get; set; }
    }
}
