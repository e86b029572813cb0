/*
 * Tests the table builder, the syntax colouring and the HTML completion list without starting WPF,
 * one case for each, comparing the exact strings produced.
 */
using System;
using System.Linq;
using HtmlWpfRtf;
using HtmlWpfRtf.ColorText;
using Xunit;

/// <summary>
/// one short test per job that runs without WPF
/// </summary>
public class JobTests
{
    [Fact]
    public void InsertTable_SmallTableMarkup()
    {
        // Two rows and two columns with the first flag set make the first row a header row. As the
        // expected text fixes it, the header cells are numbered 2 and 3 and the data cells 3 and
        // 4.
        string html = Middleware.createTable(2, 2, true, false, false, false, false, false, false, false, 0);
        string tab = Konst.C_TAB;
        Assert.Equal(string.Join(Environment.NewLine,
            "<!-- Table -->",
            tab + "<table >",
            tab + tab + "<tr>",
            tab + tab + tab + "<th>th-2 </th>",
            tab + tab + tab + "<th>th-3 </th>",
            tab + tab + "</tr>",
            tab + tab + "<tr>",
            tab + tab + tab + "<td> 3-zelle</td>",
            tab + tab + tab + "<td> 4-zelle</td>",
            tab + tab + "</tr>",
            tab + "</table>",
            ""), html);
    }

    [Fact]
    public void SyntaxColouring_SplitsLinesIntoColouredPieces()
    {
        var split = new SplitColorTextBox();
        // Five lines are split; the script comment line becomes a single comments piece, and the
        // line with the non-listed letter ñ becomes an ordinary text piece.
        split.splitText("<p>Hi</p>\r\n<script>\r\n// note\r\n</script>\r\n<p>Señor</p>");

        Assert.Equal(5, split.gesamtliste.Count);
        Assert.Equal("specialchars:<|html:p|specialchars:>|text:Hi|specialchars:</|html:p|specialchars:>",
            string.Join("|", split.gesamtliste[0].colorstrings.Select(c => c.colortyp + ":" + c.sb)));
        Assert.Equal("comments:// note",
            string.Join("|", split.gesamtliste[2].colorstrings.Select(c => c.colortyp + ":" + c.sb)));
        // a letter outside the list is text, without a message
        Assert.Equal("specialchars:<|html:p|specialchars:>|text:Señor|specialchars:</|html:p|specialchars:>",
            string.Join("|", split.gesamtliste[4].colorstrings.Select(c => c.colortyp + ":" + c.sb)));
    }

    [Fact]
    public void Intellisense_PrefixSelectsEntriesWithShowtext()
    {
        // Compares in lower case, so keys starting with "<SCR" or "<scr" are both found.
        var found = IntellisenseManagement.dataHTML.Where(i => i.key.ToLower().StartsWith("<scr")).ToList();

        Assert.NotEmpty(found);
        Assert.All(found, i => Assert.NotEqual("", i.showtext));
    }
}
