namespace MdNet
{
  #region Enumerator PS

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà LineStyle.
  /// </summary>
  public enum PS
  {
    /// <summary>
    /// Linea solida.
    /// </summary>
    SOLID= 0x00,
    /// <summary>
    /// Tratto segnato.
    /// </summary>
    DASH= 0x01,
    /// <summary>
    /// Linea punteggiata.
    /// </summary>
    DOT= 0x02,
    /// <summary>
    /// Linea tratteggiata.
    /// </summary>
    DASHDOT= 0x03,
    /// <summary>
    /// Linea trattegiata punteggiata.
    /// </summary>
    DASHDOTDOT= 0x04,
    /// <summary>
    /// Nessun bordo.
    /// </summary>
    NULL= 0x05,
    INSIDEFRAME= 0x06,
    /// <summary>
    /// Chiude il poligono che sarà riempito con il pennello alla fine della polylinea.
    /// </summary>
    CLOSED= 0x10,
    /// <summary>
    /// Usato per creare estremità piatte di linee.
    /// </summary>
    ENDCAP_SQUARE= 0x100,
    ENDCAP_FLAT= 0x200,
    /// <summary>
    /// Usato per creare angoli squadrati.
    /// </summary>
    CORNER_BEVEL= 0x1000,
    CORNER_SQUARE= 0x2000
  }

  #endregion
}
