namespace MdNet
{
  #region Enumerator EFLG

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà EditFlags.
  /// </summary>
  public enum EFLG : int
  {
    /// <summary>
    /// Tutte le opzioni impostate.
    /// </summary>
    ALL = -1,
    /// <summary>
    /// Nessuna opzione impostata.
    /// </summary>
    NONE = 0,
    /// <summary>
    /// Abilita la proprietà EditMode = SELECT.
    /// </summary>
    SELECT = 1,
    /// <summary>
    /// Consente la selezione multipla di oggetti trascinando il mouse (richiede EFLG_SELECT).
    /// </summary>
    SELSHIFT = 2,
    /// <summary>
    /// Ogni oggetto diventa parte di un gruppo se SHIFT viene mantenuto premuto durante il click (richiede EFLG_SELECT).
    /// </summary>
    SELGROUP = 4,
    /// <summary>
    /// Redraws following the user interactive methods, DrawSelCell is called, i.e. hot-spot are drawn (requires EFLG_SELECT).
    /// </summary>
    DRAWSCEL = 8,
    /// <summary>
    /// Consente agli oggetti di muoversi (richiede EFLG_SELECT).
    /// </summary>
    MOVE = 16,
    /// <summary>
    /// Consente agli oggetti di essere riscalati (requires EFLG_SELECT).
    /// </summary>
    RESIZE = 32,
    /// <summary>
    /// Consente al documento di essere aperto e modificato.
    /// </summary>
    OPEN = 64,
    /// <summary>
    /// Mantiene lo stesso aspetto per oggetti già esistenti.
    /// </summary>
    KEEPRATIO = 128,
    /// <summary>
    /// Consente di spostare gli oggetti al di fuori dell'area di modifica (Container::Visible).
    /// </summary>
    KEEPOBJECT = 256,
    /// <summary>
    /// Permette di editare il poligono degli oggetti di tipo polyline/polygon.
    /// </summary>
    EDITSHAPE = 512,
    /// <summary>
    /// Toglie la barra di scroll dalla visualizzazione.
    /// </summary>
    DONTSCROLL = 1024,
    /// <summary>
    /// Permette di usare tasto destro modalità freeHand per le polyline.
    /// </summary>
    POLYFREEHAND = 2048,
    /// <summary>
    /// Permette di usare il collegamento automatico degli oggetti di tipo LINKLINE e LINKPOLY con gli altri oggetti.
    /// </summary>
    AUTOLINK = 4096,
    /// <summary>
    /// Permette la modifica dei collegamenti tra gli oggetti dei tipi LINKLINE e LINKPOLY.
    /// </summary>
    FREELINK = 8192,
    /// <summary>
    /// Impedisce agli oggetti di tipo LINKLINE e LINKPOLY di cambiare la indicazione 'null' del collegamento.
    /// </summary>
    NONULLLINK = 16384,
    /// <summary>
    /// Permette il tracciamento automatico degli oggetti di tipo LINKLINE e LINKPOLY.
    /// </summary>
    AUTOLINKROUTE = 32768,
    /// <summary>
    /// Permette la selezione di oggetti multipli usando i tasti Ctr+A o Ctrl+click (richiede EFLG_SELECT).
    /// </summary>
    SELSHIFTEX = 65536,
  }

  #endregion
}
