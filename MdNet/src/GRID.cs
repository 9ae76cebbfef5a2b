namespace MdNet
{
  #region Enumerator GRID

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà GridShow.
  /// </summary>
  public enum GRID
  {
    /// <summary>
    /// Non visualizza la griglia.
    /// </summary>
    NONE,
    /// <summary>
    /// Visualizza la griglia dietro gli oggetti.
    /// </summary>
    UNDER,
    /// <summary>
    /// Visualizza la griglia sopra gli oggetti.
    /// </summary>
    ABOVE
  };

  #endregion
}
