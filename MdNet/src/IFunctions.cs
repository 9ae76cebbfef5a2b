/*
 * Declares a dispatch-only COM interface, known by its fixed GUID, with one boolean test on a
 * string.
 */
using System;
using System.Runtime.InteropServices;

namespace MdNet
{
  #region Interfaccia: IFunctions

  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("b0b65564-4466-40a6-a0dd-38e2e8f004a2")]
  public interface IFunctions
  {
    bool ContainsUnicodeCharacter(string input);
  }

  #endregion
}
