/*
 * Windows registry root keys, held as UIntPtr handle values for native registry calls.
 */
using System;

namespace GalneLio.SystemMonitor
{
    public class RegHive
    {
        public static readonly UIntPtr HKEY_LOCAL_MACHINE = new UIntPtr(0x80000002u);
        public static readonly UIntPtr HKEY_CURRENT_USER = new UIntPtr(0x80000001u);
    }
}
