namespace MdNet
{
  #region Enumerator SCALE

  /// <summary>
  /// Contiene tutti i possibili valori per la proprietà AutoScale.
  /// </summary>
  public enum SCALE
  {
    /// <summary>
    /// Nessun riscalamento.
    /// <summary>
    NONE,
    /// <summary>
    /// Riscalamento di tutti gli oggetti.
    /// <summary>
    RESIZE,
    /// <summary>
    /// Adatta i limiti per contenere il rettangolo assegnato senza il riscalamento degli oggetti.
    /// <summary>
    FIT,
    /// <summary>
    /// Assegna limiti di default al Container.
    /// <summary>
    ORIG
  }

  #endregion
}
