/*
 * Declares helper types nested in MyTextBox: an undo record of blocks with one active block, a
 * TextBlock subclass that sorts by its intellisense display text, and an enum of editor kinds.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

using HtmlWpfRtf;

namespace HtmlWpfRtf
{
	/// <summary>
	/// Interaction logic for MyTextBox.xaml
	/// </summary>
	public partial class MyTextBox : UserControl
	{
       
#region MyTextBox ClassUndo
        class ClassUndo
        {
            public List<Block> blockListe = new List<Block>();
            public Block activeBlock = null;
        }
#endregion

#region MyTextBox TextBlockIntellisense
        class TextBlockIntellisense : TextBlock, IComparable
        {
            public Intellisense intellisense = null;

            public int CompareTo(object obj)
            {
                // The cast throws if obj is not a TextBlockIntellisense.
                TextBlockIntellisense t = (TextBlockIntellisense)obj;
                // Both items need intellisense set, and ordering follows the culture-sensitive
                // string.CompareTo of showtext.
                return this.intellisense.showtext.CompareTo(t.intellisense.showtext);
            }
        }
#endregion

        #region MyTextBox Enums
        public enum TextBoxTyp
        {
            /// <summary>
            /// Zero is the enum's default value.
            /// </summary>
            KeinEditor = 0,
            HTML = 1,
            CSS = 2,
            ZielWindow = 3
        };
        #endregion
    }
}
