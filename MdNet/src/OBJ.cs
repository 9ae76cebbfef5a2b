namespace MdNet
{
  #region Enumerator OBJ

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà ObjHandle.
  /// </summary>
  public enum OBJ
  {
    /// <summary>
    /// Non c'è nessun oggetto.
    /// </summary>
    NULL = 0x00,
    /// <summary>
    /// Riferimento diretto al contenitore corrente.
    /// </summary>
    CONTAINER,
    /// <summary>
    /// Punta alla lista di selezione.
    /// </summary>
    SELECTED,
    /// <summary>
    /// Attributi per oggetti da selezionare.
    /// </summary>
    SEL_ATTR,
    /// <summary>
    /// Attributi dell'oggetto corrente.
    /// </summary>
    CURR_ATTR,
    /// <summary>
    /// Attributi dell'oggetto corrente.
    /// </summary>
    CURRENT = 0x04,
    /// <summary>
    /// Attributi dell'oggetto corrente.
    /// </summary>
    DEFAULT = 0x04,
    /// <summary>
    /// Container principale.
    /// </summary>
    CONT_MAIN,
    /// <summary>
    /// Riferimento diretto all'immagine corrente.
    /// </summary>
    IMAGE,
    /// <summary>
    /// Flag.
    /// </summary>
    VALID = 0x0A
  }

  #endregion
}
