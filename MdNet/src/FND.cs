using System;

namespace MdNet
{
  #region Enumerator FND

  /// <summary>
  /// Contiene tutti i possibili valori combinabili con l'operatore "or" utilizzabili per la proprietà InsideRect.
  /// </summary>
  [Flags]
  public enum FND
  {
    /// <summary>
    /// Ricerca iniziale.
    /// </summary>
    FIRST = 0x00,
    /// <summary>
    /// Entro CursorRatio.
    /// </summary>
    CURSOR = 0x01,
    /// <summary>
    /// Entro Spot_size
    /// </summary>
    HOTSPOT = 0x02,
    /// <summary>
    /// Non solo nell'oggetto, ma sul lato esterno.
    /// </summary>
    CLICK = 0x04,
    /// <summary>
    /// Ha un indirizzo URL.
    /// </summary>
    WEBURL = 0x08,
    /// <summary>
    /// L'oggetto è selezionato.
    /// </summary>
    SELECTED = 0x10,
    /// <summary>
    /// Trova solo gli oggetti visibili.
    /// </summary>
    VISIBLE = 0x20,
    /// <summary>
    /// Restituisce l'oggetto, i cui limiti cominciano dopo il corrente.
    /// </summary>
    NEXT = 0x100,
    /// <summary>
    /// Restituisce l'oggetto corrente se ne rientra all'interno.
    /// </summary>
    CURRENT = 0x200,
    /// <summary>
    /// Ricerca ricorsiva in oggetti multipli.
    /// </summary>
    RECURSE = 0x400,
    /// <summary>
    /// Cerca un oggetto sul quale non c'è un altro.
    /// </summary>
    INVERT = 0x800,
    /// <summary>
    /// FindObjectTags - ricerca il tag esatto.
    /// </summary>
    EXACT = 0x1000,
    /// <summary>
    /// FindObjectTags - considera le maiuscole nella ricerca.
    /// </summary>
    MATCHCASE = 0x2000,
    /// <summary>
    /// Conta da lista di selezione per selezionare oggetti.
    /// </summary>
    SELECT = 0x4000,
    /// <summary>
    /// Conta per deselezione degli oggetti.
    /// </summary>
    DESELECT = 0x4010
  }

  #endregion
}
