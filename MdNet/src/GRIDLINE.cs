namespace MdNet
{
  #region Enumerator GRIDLINE

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà GridStyle.
  /// </summary>
  public enum GRIDLINE
  {
    /// <summary>
    /// Visualizza linee tratteggiate.
    /// </summary>
    DOTS,
    /// <summary>
    /// Visualizza linee solide.
    /// </summary>
    SOLID,
    /// <summary>
    /// Visualizza linee punteggiate.
    /// </summary>
    DOTTED,
    /// <summary>
    /// Visualizza linee tratteggiate.
    /// </summary>
    DASHED
  }

  #endregion
}
