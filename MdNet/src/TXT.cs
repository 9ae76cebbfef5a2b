namespace MdNet
{
  #region Enumerator TXT

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà TextStyle.
  /// </summary>
  public enum TXT
  {
    /// <summary>
    /// Standard text.
    /// </summary>
    STANDARD= 0x00,
    /// <summary>
    /// Multiline text.
    /// </summary>
    MULTILINE= 0x02,
    /// <summary>
    /// Text bounded entro il rettangolo specificato.
    /// </summary>
    BOUNDED= 0x01,
    /// <summary>
    /// Text boxed.
    /// </summary>
    BOXED= 0x03
  }

  #endregion
}
