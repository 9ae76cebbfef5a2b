namespace MdNet
{
  #region Enumerator BAR

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà ScrollBars.
  /// </summary>
  public enum BAR
  {
    /// <summary>
    /// Nessuna barra di scroll.
    /// </summary>
    NONE,
    /// <summary>
    /// Barre di scroll automatiche.
    /// </summary>
    AUTO,
    /// <summary>
    /// Barre di scroll forzate.
    /// </summary>
    ALWAYS,
    /// <summary>
    /// Barre di scroll automatiche flat.
    /// </summary>
    AUTO95,
    /// <summary>
    /// Barre di scroll forzate flat.
    /// </summary>
    ALWAYS95
  }

  #endregion
}
