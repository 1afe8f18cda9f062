/*
 * Defines fixed color palettes as shared static arrays: three OLE color integers, four season
 * colors, and a table of accent colors that callers pick by index. Every value is built once, when
 * the class is first used.
 */
using System.Drawing;

namespace MovieCollection.Constants;

internal static class Colors
{
    /// <summary>
    /// ColorTranslator.ToOle packs each color into the integer form used by OLE and COM, with red
    /// in the lowest byte, unlike Color.ToArgb. The array has three entries, so valid indexes are 0
    /// to 2 and any larger index throws IndexOutOfRangeException.
    /// </summary>
    public static int[] SeriesOleColors = [ ColorTranslator.ToOle(Color.MistyRose), ColorTranslator.ToOle(Color.Lavender), ColorTranslator.ToOle(Color.Cornsilk) ];

    /// <summary>
    /// Four entries, valid indexes 0 to 3. Unlike SeriesOleColors, these stay Color values rather
    /// than OLE integers.
    /// </summary>
    public static Color[] SeasonColors = [ Color.AliceBlue, Color.LemonChiffon, Color.Bisque, Color.Lavender ];

    /// <summary>
    /// Each hex string is parsed by ColorTranslator.FromHtml into an unnamed Color. The trailing
    /// comments give each entry's index, running 0 to 48, so this holds 49 colors and any index
    /// read from it must stay in that range. Inserting or removing an entry shifts every later
    /// index. The array is a shared static field, so a change to any element is seen by every
    /// reader.
    /// </summary>
    public static Color[] AccentColors = [
        ColorTranslator.FromHtml("#FFB900"), //0 -  _accent-color-1
        ColorTranslator.FromHtml("#E74856"), //1 -  _accent-color-2
        ColorTranslator.FromHtml("#0078D7"), //2 -  _accent-color-3
        ColorTranslator.FromHtml("#0099BC"), //3 -  _accent-color-4
        ColorTranslator.FromHtml("#7A7574"), //4 -  _accent-color-5
        ColorTranslator.FromHtml("#767676"), //5 -  _accent-color-6
        Color.DarkOrange, //6 -  x - _accent-color-dark-orange
        ColorTranslator.FromHtml("#E81123"), //7 -  _accent-color-red
        ColorTranslator.FromHtml("#0063B1"), //8 -  _accent-color-dark-blue
        ColorTranslator.FromHtml("#2D7D9A"), //9 -  _accent-color-ocean-blue
        ColorTranslator.FromHtml("#5D5A58"), //10 - _accent-color-warm-gray
        ColorTranslator.FromHtml("#4C4A48"), //11 - _accent-color-warm-gray-dark
        ColorTranslator.FromHtml("#F7630C"), //12 - _accent-color-orange
        ColorTranslator.FromHtml("#EA005E"), //13 - _accent-color-watermelon
        ColorTranslator.FromHtml("#8E8CD8"), //14 - _accent-color-periwinkle
        ColorTranslator.FromHtml("#00B7C3"), //15 - _accent-color-turquoise
        ColorTranslator.FromHtml("#68768A"), //16 - _accent-color-gray-blue
        ColorTranslator.FromHtml("#69797E"), //17 - _accent-color-storm-gray
        ColorTranslator.FromHtml("#CA5010"), //18 - _accent-color-rust
        ColorTranslator.FromHtml("#C30052"), //19 - _accent-color-magenta
        ColorTranslator.FromHtml("#6B69D6"), //20 - _accent-color-iris purple
        ColorTranslator.FromHtml("#038387"), //21 - _accent-color-teal
        ColorTranslator.FromHtml("#515C6B"), //22 - _accent-color-gray-blue-dark
        ColorTranslator.FromHtml("#545459"), //23 - _accent-color-gray-dark
        ColorTranslator.FromHtml("#DA3B01"), //24 - _accent-color-rust-dark
        ColorTranslator.FromHtml("#E3008C"), //25 - _accent-color-magenta-dark
        ColorTranslator.FromHtml("#8764B8"), //26 - _accent-color-iris-purple-light
        ColorTranslator.FromHtml("#00B294"), //27 - _accent-color-teal-light
        ColorTranslator.FromHtml("#567C73"), //28 - _accent-color-green-gray
        ColorTranslator.FromHtml("#647C64"), //29 - _accent-color-green-gray-dark
        ColorTranslator.FromHtml("#EF6950"), //30 - _accent-color-orange-light
        ColorTranslator.FromHtml("#BF0077"), //31 - _accent-color-magenta-light
        ColorTranslator.FromHtml("#744DA9"), //32 - _accent-color-purple-gray
        ColorTranslator.FromHtml("#018574"), //33 - _accent-color-teal-dark
        ColorTranslator.FromHtml("#486860"), //34 - _accent-color-green-gray-dark-light
        ColorTranslator.FromHtml("#525E54"), //35 - _accent-color-green-gray-dark-dark-light
        ColorTranslator.FromHtml("#D13438"), //36 - _accent-color-red-light
        ColorTranslator.FromHtml("#C239B3"), //37 - _accent-color-pink
        ColorTranslator.FromHtml("#B146C2"), //38 - _accent-color-purple
        ColorTranslator.FromHtml("#00CC6A"), //39 - _accent-color-green
        ColorTranslator.FromHtml("#498205"), //40 - _accent-color-olive-green
        ColorTranslator.FromHtml("#847545"), //41 - _accent-color-tan
        ColorTranslator.FromHtml("#FF4343"), //42 - _accent-color-red-bright
        ColorTranslator.FromHtml("#9A0089"), //43 - _accent-color-pink-magenta
        ColorTranslator.FromHtml("#881798"), //44 - _accent-color-pink-purple
        ColorTranslator.FromHtml("#10893E"), //45 - _accent-color-green-medium
        ColorTranslator.FromHtml("#107C10"), //46 - _accent-color-green-dark
        ColorTranslator.FromHtml("#7E735F"), //47 - _accent-color-tan-dark
        ColorTranslator.FromHtml("#CC2945")  //48 - _accent-color-red-dark
    ];
}
