/*
 * Declares the dispatch COM interface for a picture, exposing an untyped MDPicture object, Icon
 * and Image accessors, a BTIS.MetaDraw picture type, and read-only width and height.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace MdNet
{
  #region Interfaccia: IMdPicture

  [Guid("76F77E95-8A27-4ae6-B6DE-0542A0FC7039")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface IMdPicture
  {
    #region Proprietà
    object MDPicture{get;}
    Icon Icon{get;set;}
    Image Image{get;set;}
    BTIS.MetaDraw.PictureType Type{get;set;}
    int Width{get;}
    int Height{get;}
    #endregion
  }

  #endregion
}
