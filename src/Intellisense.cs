/*
 * Holds one completion entry; the constructor fills an empty key from value, then an empty
 * showtext from that resolved key.
 */
namespace HtmlWpfRtf
{
    public class Intellisense
    {
        public string key;
        public string value;
        public string showtext;
        public int offset;
        /// <summary>
        /// A null key or showtext throws when Length is read.
        /// </summary>
        public Intellisense(string key,  string showtext, string value, int offset=0 )
        {
            if (key.Length==0)
                this.key = value;
            else
                this.key = key;
            if (showtext.Length == 0)
                this.showtext =  this.key;
            else
                this.showtext = showtext;
            this.value = value;
            this.offset = offset;
        }

    }
}
