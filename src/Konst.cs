/*
 * Public static strings: a relative path and a set of marker characters, where C_TAB holds the
 * same string as the first C_TABS entry.
 */
namespace HtmlWpfRtf
{
    public class Konst
    {
        public static string C_TOP_DIR = "..";


        /// <summary>
        /// IntellisenseManagement prefixes many completion values and some showtexts with this
        /// string, so changing it changes all of that text.
        /// </summary>
        public static string C_TAB = "\u27f6";

        /// <summary>
        /// The fields are not readonly, so any code can reassign them or their elements.
        /// </summary>
        public static string[] C_TABS =
        {
            "\u27f6",
            "\u27fc",
            "\u27ff",
            "\u2900",
            "\u21fe",
            "\u21e2",
            "\u21e5",
            "\u21aa",
            "\u21ac",
            "\u2b72",
            "\u2799",
            "\u2914",
            "\u279c",
            "\u27f9",
            "\u27fe",
            "\u27be",
            "\u21e8",
            "\u27af",
            "\u25b6",
            "\u27a2",
            "\u27a4",
            "\u27a2",
            "\u27b5",
            "\u27b8",
            "\u27ba",
            "\u27bc",
            "\u27bd",
            "\u2608",
            "\u2607",
            "\u2348",
            "\u21f2",
            "\u21f6",
            "\u00A0"};
    }
}
