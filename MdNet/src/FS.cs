namespace MdNet
{
  #region Enumerator FS

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà FillStyle.
  /// </summary>
  public enum FS
  {
    /// <summary>
    /// Riempimento uniforme.
    /// </summary>
    SOLID = 0,
    /// <summary>
    /// Senza riempimento.
    /// </summary>
    TRANSPARENT,
    /// <summary>
    /// Tratteggio orizzontale.
    /// </summary>
    HORIZONTAL,
    /// <summary>
    /// Tratteggio verticale.
    /// </summary>
    VERTICAL,
    /// <summary>
    /// Tratteggio obliquo 45 gradi grading down-left to up-right.
    /// </summary>
    FDIAGONAL,
    /// <summary>
    /// Tratteggio obliquo 45 gradi down-left to up-right.
    /// </summary>
    BDIAGONAL,
    /// <summary>
    /// Cross hatch.
    /// </summary>
    CROSS,
    /// <summary>
    /// Diagonal cross hatch.
    /// </summary>
    DIAGCROSS,
    /// <summary>
    /// Use pattern.
    /// </summary>
    PATTERN,
    /// <summary>
    /// Gradient.
    /// </summary>
    GRADIENT,
    /// <summary>
    /// Riempimento tubulare.
    /// </summary>
    FILLED = 0x100
  }

  #endregion
}
