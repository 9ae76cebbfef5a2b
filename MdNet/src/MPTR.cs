namespace MdNet
{
  #region Enumerator MPTR

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà MousePointer.
  /// </summary>
  public enum MPTR
  {
    /// <summary>
		/// Icona standard.
    /// </summary>
    DEFAULT,
    ARROW,
		/// <summary>
		/// Forma la croce.
		/// </summary>
    CROSS,
		/// <summary>
		/// Occhiaino (cursore "testo").
		/// </summary>
    HBEAM,
    ICON,
    /// <summary>
    /// Frecce direzionali.
    /// </summary>
    SIZE,
    SIZENESW,
    SIZENS,
    SIZENWSE,
    SIZEWE,
    UPARROW,
    /// <summary>
    /// Clessidra (attesa).
    /// </summary>
    HOURGLASS,
    NODROP,
    /// <summary>
    /// Utente definito (vedi PicBackColor e PicBorderColor).
    /// </summary>
    USER = 15,
    MOVE,
    SCROLL,
    HOTSPOT,
    DRAWPEN,
    EDSTART,
    /// <summary>
    /// Forma la mano puntata.
    /// </summary>
    EDIT = 31,
    MOVEOBJ = 50,
    MOVEPOINT,
    ADDPOINT,
    ROTATEOBJ,
    /// <summary>
    /// Forma le quattro frecce con punta.
    /// </summary>
    SCALLALL = 64,
    LINKSRC = 69,
    LINKDST,
    /// <summary>
    /// Zoom in (+).
    /// </summary>
    ZOOMIN = 80,
    /// <summary>
    /// Zoom out (-).
    /// </summary>
    ZOOMOUT
  }

  #endregion
}
