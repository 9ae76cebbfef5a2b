/*
 * A plain data holder for machine, memory and operating-system figures, plus several string status
 * fields. It has no logic, so each value is simply set by whatever code fills it and read by
 * whatever code sends it.
 */
using System;

namespace GalneLio.PostData
{
    public class CpuInfoPostData
    {
        public string SiglaAggiornamenti { get; set; }
        public string VersioneDsMt { get; set; }
        public string PubblicazioneDatabase { get; set; }
        public string ServizioEmail { get; set; }
        public string ServizioAnteprime { get; set; }
        public string ServizioFtp { get; set; }
        public string ServizioPubblicazioni { get; set; }
        public string ServizioWebUpdate { get; set; }
        public string MachineName { get; set; }
        public double Processor { get; set; }
        /// <summary>
        /// Memory sizes are unsigned 64-bit, so they can never be negative. This class does not fix
        /// their units.
        /// </summary>
        public ulong TotalVirtualMemory { get; set; }
        public ulong FreeVirtualMemory { get; set; }
        public ulong TotalPhysicalMemory { get; set; }
        public ulong FreePhysicalMemory { get; set; }

        public string Os_Caption { get; set; }
        public DateTime Os_InstallDate { get; set; }
        public string Os_Architecture { get; set; }
        public Int32 Os_Language { get; set; }
        public string Os_Version { get; set; }
        public long Os_UpTime { get; set; }
        /// <summary>
        /// An opaque string whose format this class does not check.
        /// </summary>
        public string Hidden { get; set; }
    }
}
