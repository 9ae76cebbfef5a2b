using System;

namespace MdNet
{
  #region Enumerator SCROLL
  
  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà ScrollMouse.
  /// </summary>
  [Flags]
  public enum SCROLL
  {
    /// <summary>
    /// Nessuno scroll.
    /// </summary>
    NONE = 0x00,
    /// <summary>
    /// Scroll con pulsante destro del mouse.
    /// </summary>
    RIGHT = 0x01,
    /// <summary>
    /// Scroll con pulsante centrale del mouse.
    /// </summary>
    MIDDLE = 0x02,
    /// <summary>
    /// Scroll con pulsante destro e centrale del mouse.
    /// </summary>
    RIGHTMIDDLE = 0x03,
    /// <summary>
    /// Inverte la direzione dello scroll.
    /// </summary>
    REVERSE =  0x04,
    /// <summary>
    /// Scroll con pulsante sinistro del mouse (proibito se ha il focus).
    /// </summary>
    LEFT =  0x08,
    /// <summary>
    /// Inverte la direzione dello scroll del pulsante sinistro.
    /// </summary>
    LREVERSE =  0x10,
    /// <summary>
    /// Abilita il mouse wheel scrolling.
    /// </summary>
    WHEEL = 0x20,
    /// <summary>
    /// Abilita il mouse wheel zooming (richiede il flag FS_MOUSE_WHEEL).
    /// </summary>
    WHEELZOOM = 0x40
  }

  #endregion
}
