namespace MdNet
{
  #region Enumerator BS

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà BackStyle.
  /// </summary>
  public enum BS
  {
    /// <summary>
    /// Sfondo trasparente.
    /// </summary>
    TRANSPARENT,
    /// <summary>
    /// Sfondo opaco.
    /// </summary>
    OPAQUE
  };

  #endregion
}
