namespace MdNet
{
  #region Enumerator PICTYPE

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà PictureType.
  /// </summary>
  public enum PICTYPE
  {
    NONE= -1,
    DEFAULT= 0x00,
    /// <summary>
    /// Tipo Metafile.
    /// </summary>
    METAFILE= 0x02,      
    /// <summary>
    /// Tipo Bitmaps.
    /// </summary>
    BITMAP= 0x01,       
    /// <summary>
    /// Tipo Icons.
    /// </summary>
    ICON= 0x03,         
    /// <summary>
    /// Tipo Enhanced Metafiles.
    /// </summary>
    ENHMETAFILE= 0x04,   
    /// <summary>
    /// Tipo da mscRDisp (Resource Display per mdi files).
    /// </summary>
    INTERNAL= 0x0A,      
    /// <summary>
    /// Tipo DXF da AutoCAD.
    /// </summary>
    DXFFILE= 0x0D,     
    /// <summary>
    /// Tipo JPG da file jpg/jpeg.
    /// </summary>
    JPGFILE,
    /// <summary>
    /// Tipo GIF da file gif.
    /// </summary>
    GIFFILE,
    /// <summary>
    /// Tipo PNG da file png.
    /// </summary>
    PNGFILE= 0x14,
    /// <summary>
    /// Tipo TIFF da file TIFF.
    /// </summary>
    TIFFFILE
  }

  #endregion
}
