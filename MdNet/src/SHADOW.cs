namespace MdNet
{
  #region Enumerator SHADOW

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà ObjShadow.
  /// </summary>
  public enum SHADOW
  {
    /// <summary>
    /// Nessuna ombra.
    /// </summary>
    NONE,
    /// <summary>
    /// Ombra luminosa.
    /// </summary>
    LIGHT,
    /// <summary>
    /// Normale ombra.
    /// </summary>
    NORMAL,
    /// <summary>
    /// Ombra scura.
    /// </summary>
    SOLID
  };

  #endregion
}
