using System;

namespace MdNet
{
  #region Enumerator EXOPT

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà ExportOptions.
  /// </summary>
  [Flags]
  public enum EXOPT
  {
    /// <summary>
    /// Valori di default.
	  /// </summary>
    DEFAULT= 0x00,

    /// <summary>
    /// Applica il clipping agli oggetti.
	  /// </summary>
    CLIPPING= 0x01, 

    /// <summary>
    /// Usa la proprietà Export area.
	  /// </summary>
    EXPORTRECT= 0x02, 

    /// <summary>
    /// Usa le proprietà OrigWidth and OrigHeight per definire le dimensioni dell'oggetto prima del riscalamento.
	  /// </summary>
    USETYPE= 0x04,  

    /// <summary>
    /// Usa il fattore di zoom.
	  /// </summary>
    USEZOOM= 0x08,

    /// <summary>
    /// Non mette lo sfondo bianco negli oggetti trasparenti.
	  /// </summary>
    TRANSPARENT= 0x10,

    /// <summary>
    /// Usa coordinate in pixel.
	  /// </summary>
    PIXELS= 0x20, 

    /// <summary>
    /// Stampa diretta su dispositivo printer.
	  /// </summary>
    PRINTING= 0x40,

    /// <summary>
    /// Esporta su bitmap.
	  /// </summary>
    BITMAP= 0x80, 

    /// <summary>
    /// Esporta gli oggetti visibili.
	  /// </summary>
    VISIBLE= 0x100, 

    /// <summary>
    /// Usa lo sfondo.
	  /// </summary>
    BACKGROUND= 0x200 
  }

  #endregion
}
