namespace MdNet
{
  #region Enumerator PAINT

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà Repaint.
  /// </summary>
  public enum PAINT
  {
    /// <summary>
    /// Normale stampa a doppio buffer per video.
    /// </summary>
	  NORMAL,
    /// <summary>
    /// Buffered painting delle linee bitmap.
	  /// </summary>
    BUFFERED
  }

  #endregion
}
