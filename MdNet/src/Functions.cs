using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace MdNet
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("MdNet.Functions")]
    [Guid("40121b7f-8935-4e44-a67c-345a9eba9aeb")]
    public class Functions : IFunctions
    {
        public Functions()
        {

        }

        // Function that that will return true if string contains a uncicode character
        public bool ContainsUnicodeCharacter(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return false;
            }
            return input.Any(c => c > 255);
        }
    }
}
