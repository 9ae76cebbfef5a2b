using System;
using System.Linq;

namespace MdNet
{
  #region Enumerator PICOPT
 
  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà ExportOptions.
  /// </summary>
  [Flags]
  public enum PICOPT
  {
    /// <summary>
    /// Blocca la possibilità di inserire files metafile in formato text.
    /// </summary>
    SOLIDMETAFILE = 0x01,
    /// <summary>
    /// Come per SOLIDMETAFILE, ma per metafile Win32 (EMF).
    /// </summary>
    SOLIDENHMETAFILE = 0x02,
    /// <summary>
    /// Impedisce il collegamento degli oggetti di tipo metafile e enhmetafile ai relativi dati con il file di provenienza.
    /// </summary>
    SOLIDMETAFILES = 0x03,
    /// <summary>
    /// Metafiles ignore WMF_SETBKCOLOR and WMF_SETBKMODE (and other meta functions that seem to really mess up car diagrams).
    /// </summary>
    PICTUREBACKGROUND = 0x10,
    /// <summary>
    /// When loading Picture as Background, read in full files and do not use a bounding rect.
    /// </summary>
    FULLBACKGROUND = 0x20,
    /// <summary>
    /// The test program shows that the presence of this code (or not) makes no difference to the resulting bitmap.
    /// </summary>
    STRETCHBRUSH = 0x40,
    /// <summary>
    /// A DXF has it's own color table. DXF colors are reversed from this color table; i.e black is white.
    /// </summary>
    INVERTDXF = 0x80,
    /// <summary>
    /// Se presente i valori di default sono = 1000.
    /// </summary>
    HIDEINVISIBLE = 0x100,
    DXFDEFAULTLIMITS = 0x200,
    DXFVERSION14 = 0x400,
    LARGEBRUSH = 0x1000,
    /// <summary>
    /// Bitmaps pictures passed for display (from *.mdf) are moved to align with the area being clipped.
    /// </summary>
    PICTURECLIP = 0x2000,
    CONVERTROTATED = 0x4000,
    /// <summary>
    /// One is much faster and response better (use background rect).
    /// </summary>
    JOINBACKGROUND = 0X8000
  }

  #endregion
}
