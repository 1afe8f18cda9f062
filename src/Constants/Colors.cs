using System.Drawing;

namespace MovieCollection.Constants;

internal static class Colors
{
    public static int[] SeriesOleColors = [ ColorTranslator.ToOle(Color.MistyRose), ColorTranslator.ToOle(Color.Lavender), ColorTranslator.ToOle(Color.Cornsilk) ];

    public static Color[] SeasonColors = [ Color.AliceBlue, Color.LemonChiffon, Color.Bisque, Color.Lavender ];

    public static Color[] AccentColors = [
        (Color)ColorTranslator.FromHtml("#FFB900"), //0 -  _accent-color-1
        (Color)ColorTranslator.FromHtml("#E74856"), //1 -  _accent-color-2
        (Color)ColorTranslator.FromHtml("#0078D7"), //2 -  _accent-color-3
        (Color)ColorTranslator.FromHtml("#0099BC"), //3 -  _accent-color-4
        (Color)ColorTranslator.FromHtml("#7A7574"), //4 -  _accent-color-5
        (Color)ColorTranslator.FromHtml("#767676"), //5 -  _accent-color-6
        Color.DarkOrange, //6 -  x - _accent-color-dark-orange
        (Color)ColorTranslator.FromHtml("#E81123"), //7 -  _accent-color-red
        (Color)ColorTranslator.FromHtml("#0063B1"), //8 -  _accent-color-dark-blue
        (Color)ColorTranslator.FromHtml("#2D7D9A"), //9 -  _accent-color-ocean-blue
        (Color)ColorTranslator.FromHtml("#5D5A58"), //10 - _accent-color-warm-gray
        (Color)ColorTranslator.FromHtml("#4C4A48"), //11 - _accent-color-warm-gray-dark
        (Color)ColorTranslator.FromHtml("#F7630C"), //12 - _accent-color-orange
        (Color)ColorTranslator.FromHtml("#EA005E"), //13 - _accent-color-watermelon
        (Color)ColorTranslator.FromHtml("#8E8CD8"), //14 - _accent-color-periwinkle
        (Color)ColorTranslator.FromHtml("#00B7C3"), //15 - _accent-color-turquoise
        (Color)ColorTranslator.FromHtml("#68768A"), //16 - _accent-color-gray-blue
        (Color)ColorTranslator.FromHtml("#69797E"), //17 - _accent-color-storm-gray
        (Color)ColorTranslator.FromHtml("#CA5010"), //18 - _accent-color-rust
        (Color)ColorTranslator.FromHtml("#C30052"), //19 - _accent-color-magenta
        (Color)ColorTranslator.FromHtml("#6B69D6"), //20 - _accent-color-iris purple
        (Color)ColorTranslator.FromHtml("#038387"), //21 - _accent-color-teal
        (Color)ColorTranslator.FromHtml("#515C6B"), //22 - _accent-color-gray-blue-dark
        (Color)ColorTranslator.FromHtml("#545459"), //23 - _accent-color-gray-dark
        (Color)ColorTranslator.FromHtml("#DA3B01"), //24 - _accent-color-rust-dark
        (Color)ColorTranslator.FromHtml("#E3008C"), //25 - _accent-color-magenta-dark
        (Color)ColorTranslator.FromHtml("#8764B8"), //26 - _accent-color-iris-purple-light
        (Color)ColorTranslator.FromHtml("#00B294"), //27 - _accent-color-teal-light
        (Color)ColorTranslator.FromHtml("#567C73"), //28 - _accent-color-green-gray
        (Color)ColorTranslator.FromHtml("#647C64"), //29 - _accent-color-green-gray-dark
        (Color)ColorTranslator.FromHtml("#EF6950"), //30 - _accent-color-orange-light
        (Color)ColorTranslator.FromHtml("#BF0077"), //31 - _accent-color-magenta-light
        (Color)ColorTranslator.FromHtml("#744DA9"), //32 - _accent-color-purple-gray
        (Color)ColorTranslator.FromHtml("#018574"), //33 - _accent-color-teal-dark
        (Color)ColorTranslator.FromHtml("#486860"), //34 - _accent-color-green-gray-dark-light
        (Color)ColorTranslator.FromHtml("#525E54"), //35 - _accent-color-green-gray-dark-dark-light
        (Color)ColorTranslator.FromHtml("#D13438"), //36 - _accent-color-red-light
        (Color)ColorTranslator.FromHtml("#C239B3"), //37 - _accent-color-pink
        (Color)ColorTranslator.FromHtml("#B146C2"), //38 - _accent-color-purple
        (Color)ColorTranslator.FromHtml("#00CC6A"), //39 - _accent-color-green
        (Color)ColorTranslator.FromHtml("#498205"), //40 - _accent-color-olive-green
        (Color)ColorTranslator.FromHtml("#847545"), //41 - _accent-color-tan
        (Color)ColorTranslator.FromHtml("#FF4343"), //42 - _accent-color-red-bright
        (Color)ColorTranslator.FromHtml("#9A0089"), //43 - _accent-color-pink-magenta
        (Color)ColorTranslator.FromHtml("#881798"), //44 - _accent-color-pink-purple
        (Color)ColorTranslator.FromHtml("#10893E"), //45 - _accent-color-green-medium
        (Color)ColorTranslator.FromHtml("#107C10"), //46 - _accent-color-green-dark
        (Color)ColorTranslator.FromHtml("#7E735F"), //47 - _accent-color-tan-dark
        (Color)ColorTranslator.FromHtml("#CC2945")  //48 - _accent-color-red-dark
    ];
}
