namespace MdNet
{
  #region Enumerator OT

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà ObjType.
  /// </summary>
  public enum OT
  {
    /// <summary>
    /// Oggetto Container (oggetto BASE).
    /// </summary>
    CONTAINER,
    /// <summary>
    /// Oggetto di tipo Line.
    /// </summary>
    LINE,
    /// <summary>
    /// Oggetto di tipo Rectangle.
    /// </summary>
    RECTANGLE,
    /// <summary>
    /// Oggetto di tipo Roundrect.
    /// </summary>
    ROUNDRECT,
    /// <summary>
    /// Oggetto di tipo Ellipse.
    /// </summary>
    ELLIPSE,
    /// <summary>
    /// Oggetto di tipo Arc.
    /// </summary>
    ARC,
    /// <summary>
    /// Oggetto di tipo Pie.
    /// </summary>
    PIE,
    /// <summary>
    /// Oggetto di tipo Chord.
    /// </summary>
    CHORD,
    /// <summary>
    /// Oggetto di tipo Polyline.
    /// </summary>
    POLYLINE,
    /// <summary>
    /// Oggetto di tipo Polygon.
    /// </summary>
    POLYGON,
    /// <summary>
    /// Oggetto di tipo Text.
    /// </summary>
    TEXT,
    /// <summary>
    /// Oggetto di tipo Bitmap (bitmap del Windows).
    /// </summary>
    BITMAP,
    /// <summary>
    /// Oggetto di tipo Image.
    /// </summary>
    IMAGE,
    /// <summary>
    /// Oggetto di tipo Bezier.
    /// </summary>
    BEZIER = 14,
    /// <summary>
    /// Oggetto di tipo Polypolygon.
    /// </summary>
    POLYPOLYGON,
    /// <summary>
    /// Oggetto di tipo Solid Picture (Metafile o Enhmetafile).
    /// </summary>
    SOLIDPICTURE,
    /// <summary>
    /// Oggetto di tipo Fill flood.
    /// </summary>
    FLOODFILL = 19,
    /// <summary>
    /// Oggetto di tipo Linelink.
    /// </summary>
    LINK = 21,
    /// <summary>
    /// Oggetto di tipo Dimline.
    /// </summary>
    DIMLINE,
    /// <summary>
    /// Oggetto di tipo PolyLink.
    /// </summary>
    POLYLINK,
    /// <summary>
    /// Primo di una serie di oggetti geometrici basilari.
    /// </summary>
    TRIANGLE = 30,
    DIAMOND,
    PENTAGON,
    STAR,
    HEXAGON,
    OCTAGON
  }

  #endregion
}
