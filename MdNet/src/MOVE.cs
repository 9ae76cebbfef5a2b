namespace MdNet
{
  #region Enumerator MOVE

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà ObjMove.
  /// </summary>
  public enum MOVE
  {
    /// <summary>
    /// Punta all'oggetto successivo alla catena dell'oggetto corrente.
    /// </summary>
    NEXT = 0,
    /// <summary>
    /// Punta all'oggetto precedente alla catena dell'oggetto corrente.
    /// </summary>
    PREV,
    /// <summary>
    /// Punta il primo oggetto.
    /// </summary>
    FIRST,
    /// <summary>
    /// Punta l'ultimo oggetto.
    /// </summary>
    LAST,
    /// <summary>
    /// Punta il container contenente l'oggetto.
    /// </summary>
    PARENT,
    /// <summary>
    /// Punta il primo figlio dell'oggetto contenitore.
    /// </summary>
    CHILD_FIRST,
    /// <summary>
    /// Punta l'ultimo figlio dell'oggetto contenitore.
    /// </summary>
    CHILD_LAST,
    /// <summary>
    /// Move next on a selected object chain.
    /// </summary>
    SEL_NEXT,
    /// <summary>
    /// Move prev on a selected object chain.
    /// </summary>
    SEL_PREV,
    /// <summary>
    /// Move first on a selected object chain.
    /// </summary>
    SEL_FIRST = 10,
    /// <summary>
    /// Move last on a selected object chain.
    /// </summary>
    SEL_LAST,
    /// <summary>
    /// Punta il container aperto.
    /// </summary>
    CONT_OPENED,
    CONT_MAIN,
    /// <summary>
    /// Punta il primo container.
    /// </summary>
    CONT_FIRST,
    /// <summary>
    /// Punta l'ultimo container.
    /// </summary>
    CONT_LAST,
    /// <summary>
    /// Punta il primo oggetto aperto in un container.
    /// </summary>
    OBJ_OPENED
  }

  #endregion
}
