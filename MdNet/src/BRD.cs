namespace MdNet
{
  #region Enumerator BRD
  
  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà BorderStyle.
  /// </summary>
  public enum BRD
  {
    /// <summary>
    /// Nessun bordo.
    /// </summary>
    NONE,
    /// <summary>
    /// Bordo stabile costituito da una linea singola.
    /// </summary>
    FIXEDSINGLE,
    /// <summary>
    /// Bordo stabile 3D.
    /// </summary>
    FIXED3D
  }

  #endregion
}
