namespace MdNet
{
  #region Enumerator OS

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà ObjStatus.
  /// </summary>
  public enum OS
  {
    /// <summary>
    /// Può manipolare il cursore del mouse.
    /// </summary>
    CURSOR = 0x01,
    /// <summary>
    /// Richiede una Redraw se si sposta fuori del container corrente.
    /// </summary>
    HOTSPOT = 0x02,
    /// <summary>
    /// Esegue un click say (usato da oggetti bitmap).
    /// </summary>
    CLICK = 0x04,
    /// <summary>
    /// Ha collegato un URL (indirizzo web).
    /// </summary>
    WEBURL = 0x08,
    /// <summary>
    /// L'oggetto può selezionato.
    /// </summary>
    SELECTED = 0x10,
    /// <summary>
    /// L'oggetto è visibile.
    /// </summary>
    VISIBLE = 0x20,
    /// <summary>
    /// Oggetto riempito. (not used).
    /// </summary>
    FILLED = 0x40,
    /// <summary>
    /// Angolazione per oggetti didascalia nei diagrammi lineari.
    /// </summary>
    LABELANGLE = 0x40,
    /// <summary>
    /// Oggetto non dimensionabile.
    /// </summary>
    FIXEDBORDER = 0x80,
    /// <summary>
    /// L'oggetto può essere ridimensionato.
    /// </summary>
    RESIZIBLE = 0x100,
    /// <summary>
    /// Doppio click su oggetto bitmap.
    /// </summary>
    DBLCLICK = 0x400
  }

  #endregion
}
