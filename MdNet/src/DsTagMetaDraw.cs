namespace MdNet
{
    #region Enumerator DsTagMetaDraw

    /// <summary>
    /// Enumeratore contenete i nomi dei tag riconosciuti dagli oggetti intelligenti.
    /// </summary>
    public enum DsTagMetaDraw
    {
        /// <summary>
        /// Tag AddBy
        /// </summary>
        AddBy = 0,
        /// <summary>
        /// Tag NomeOggetto
        /// </summary>
        NomeOggetto = 1,
        /// <summary>
        /// Tag TipoOggettoReale
        /// </summary>
        TipoOggettoReale = 2,
        /// <summary>
        /// Tag Autore
        /// </summary>
        Autore = 3,
        /// <summary>
        /// Tag Visibile
        /// </summary>
        Visibile = 4,
        /// <summary>
        /// Tag VisibileSeFormato
        /// </summary>
        VisibileSeFormato = 5,
        /// <summary>
        /// Tag VisibileSeTipoDocumento
        /// </summary>
        VisibileSeTipoDocumento = 6,
        /// <summary>
        /// Tag VisibileSeLingua
        /// </summary>
        VisibileSeLingua = 7,
        /// <summary>
        /// Tag VisibileSeCopia
        /// </summary>
        VisibileSeCopia = 8,
        /// <summary>
        /// Tag AreaStampaLeft
        /// </summary>
        AreaStampaLeft = 9,
        /// <summary>
        /// Tag AreaStampaTop
        /// </summary>
        AreaStampaTop = 10,
        /// <summary>
        /// Tag AreaStampaRight
        /// </summary>
        AreaStampaRight = 11,
        /// <summary>
        /// Tag AreaStampaBottom
        /// </summary>
        AreaStampaBottom = 12,
        /// <summary>
        /// Tag LarghezzaImmagine
        /// </summary>
        LarghezzaImmagine = 13,
        /// <summary>
        /// Tag AltezzaImmagine
        /// </summary>
        AltezzaImmagine = 14,
        /// <summary>
        /// Tag BarCodeSymbology
        /// </summary>
        BarCodeSymbology = 15,
        /// <summary>
        /// Tag BarCodeMessage
        /// </summary>
        BarCodeMessage = 16,
        /// <summary>
        /// Tag BarCodeHRText
        /// </summary>
        BarCodeHRText = 17,
        /// <summary>
        /// Tag BarCodeBarWidthReduction
        /// </summary>
        BarCodeBarWidthReduction = 18,
        /// <summary>
        /// Tag BarCodeCheckDigit
        /// </summary>
        BarCodeCheckDigit = 19,
        /// <summary>
        /// Tag BarCodeHRCheckDigit
        /// </summary>
        BarCodeHRCheckDigit = 20,
        /// <summary>
        /// Tag BarCodeStartStopChars
        /// </summary>
        BarCodeStartStopChars = 21,
        /// <summary>
        /// Tag BarCodeComment
        /// </summary>
        BarCodeComment = 22,
        /// <summary>
        /// Tag BarCodeCommentAlignment
        /// </summary>
        BarCodeCommentAlignment = 23,
        /// <summary>
        /// Tag BarCodeCommentOnTop
        /// </summary>
        BarCodeCommentOnTop = 24,
        /// <summary>
        /// Tag BarCodeNarrowBarWidth
        /// </summary>
        BarCodeNarrowBarWidth = 25,
        /// <summary>
        /// Tag BarCodeNarrowToWideRatio
        /// </summary>
        BarCodeNarrowToWideRatio = 26,
        /// <summary>
        /// Tag BarCodeBearerBars
        /// </summary>
        BarCodeBearerBars = 27,
        /// <summary>
        /// Tag BarCodeForeColor
        /// </summary>
        BarCodeForeColor = 28,
        /// <summary>
        /// Tag BarCodeBackColor
        /// </summary>
        BarCodeBackColor = 29,
        /// <summary>
        /// Tag BarCodeBackStyle
        /// </summary>
        BarCodeBackStyle = 30,
        /// <summary>
        /// Tag FontName
        /// </summary>
        FontName = 100,
        /// <summary>
        /// Tag FontSize
        /// </summary>
        FontSize = 101,
        /// <summary>
        /// Tag FontBold
        /// </summary>
        FontBold = 102,
        /// <summary>
        /// Tag FontItalic
        /// </summary>
        FontItalic = 103,
        /// <summary>
        /// Tag FontUnderline
        /// </summary>
        FontUnderline = 104,
        /// <summary>
        /// Tag FontStrikethrough
        /// </summary>
        FontStrikethrough = 105,
        /// <summary>
        /// Tag FontColor
        /// </summary>
        FontColor = 106
    }

    #endregion
}
