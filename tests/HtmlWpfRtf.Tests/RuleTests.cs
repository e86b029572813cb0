/*
 * Checks the branches the features above depend on: optional table parts and their order,
 * colouring of comments, tabs and keywords, file name checks, and the path and line helpers in
 * Basis.
 */
using System;
using System.Linq;
using HtmlWpfRtf;
using HtmlWpfRtf.ColorText;
using Xunit;

/// <summary>
/// rules and branches the jobs rest on
/// </summary>
public class RuleTests
{
    [Fact]
    public void CreateTable_HeaderColumnColgroupBlocksAndFrame()
    {
        string tab = Konst.C_TAB;
        // With the second flag set, the first cell of each row becomes th and the rest stay td,
        // while the numbering goes on across the rows.
        string firstCol = Middleware.createTable(2, 2, false, true, false, false, false, false, false, false, 0);
        Assert.Contains(string.Join(Environment.NewLine,
            tab + tab + tab + "<th>th-2</th>",
            tab + tab + tab + "<td> 2-zelle</td>",
            tab + tab + "</tr>",
            tab + tab + "<tr>",
            tab + tab + tab + "<th> 3-zelle</th>",
            tab + tab + tab + "<td> 4-zelle</td>"), firstCol);

        // This flag combination with 1 row and 3 columns gives a frame and rules attribute, a
        // colgroup, and thead, tbody and tfoot blocks.
        string full = Middleware.createTable(1, 3, false, false, true, true, true, false, false, true, 4);
        Assert.Contains("<table frame=\"hsided\" rules=\"rows\" >", full);
        // Splitting on the tag gives one more piece than there are matches, so three col elements
        // give four pieces.
        Assert.Equal(3, full.Split(new[] { "<col width=\"80\"/>" }, StringSplitOptions.None).Length - 1);
        int colgroup = full.IndexOf("</colgroup>");
        int thead = full.IndexOf("<thead>");
        int tbody = full.IndexOf("<tbody>");
        int row = full.IndexOf("<td> 1-zelle</td>");
        int tbodyEnd = full.IndexOf("</tbody>");
        int tfoot = full.IndexOf("<tfoot>");
        // Each block must come after the one before it: colgroup, thead, tbody, its row, the end
        // of tbody, then tfoot.
        Assert.True(colgroup < thead && thead < tbody && tbody < row && row < tbodyEnd && tbodyEnd < tfoot);
        Assert.Contains("<th> thead-3</th>", full);
    }

    [Fact]
    public void SplitText_MultilineCommentSpacesTabsAndKeywords()
    {
        string tab = Konst.C_TAB;
        var split = new SplitColorTextBox();
        split.splitText(tab + tab + "<b>a &amp; b</b>\r\n<script>\r\n/* one\r\ntwo\r\nthree */ var x\r\nif (a) /* c */ b = 2;\r\nvar a=1;/* note\r\n</script>");
        Func<int, string> pieces = i => string.Join("|", split.gesamtliste[i].colorstrings.Select(c => c.colortyp + ":" + c.sb));

        // The two leading tabs are counted in anzTabs and do not appear among the pieces.
        Assert.Equal(2, split.gesamtliste[0].anzTabs);
        Assert.Equal("specialchars:<|html:b|specialchars:>|text:a|space: |specialchars:&|text:amp|specialchars:;|space: |text:b"
            + "|specialchars:</|html:b|specialchars:>", pieces(0));
        Assert.Equal("comments:/* one", pieces(2));
        Assert.Equal("comments:two", pieces(3));
        Assert.Equal("comments:three */|space: |html:var|space: |text:x", pieces(4));
        // the pieces joined give back the line
        Assert.Equal("if (a) /* c */ b = 2;", string.Concat(split.gesamtliste[5].colorstrings.Select(c => c.sb)));
        Assert.Equal("var a=1;/* note", string.Concat(split.gesamtliste[6].colorstrings.Select(c => c.sb)));
    }

    [Fact]
    public void CheckDateinamen_EmptyAndForbiddenCharacters()
    {
        Assert.False(Basis.CheckDateinamen(""));
        Assert.False(Basis.CheckDateinamen("web\\index.html"));
        Assert.True(Basis.CheckDateinamen("index.html"));
    }

    [Fact]
    public void FilenameHelpers_SplitLinesPathNameAndExtension()
    {
        // A trailing CRLF gives an empty last element.
        Assert.Equal(new[] { "a", "b", "" }, Basis.getLines("a\r\nb\r\n"));
        // Zeichenposition -> Zeilennummer (ab 1)
        Assert.Equal(1, Basis.getLinenr(0, "a\r\nb"));
        Assert.Equal(2, Basis.getLinenr(3, "a\r\nb\r\nc"));
        Assert.Equal(3, Basis.getLinenr(6, "a\r\nb\r\nc"));
        Assert.Equal("index.html", Basis.getFilename(@"C:\web\index.html"));
        Assert.Equal("index.html", Basis.getFilename("index.html"));
        // The extension comes back in lower case, and a name without a dot gives an empty string.
        Assert.Equal("html", Basis.getFilenameExt(@"C:\web\Index.HTML"));
        Assert.Equal("", Basis.getFilenameExt(@"C:\web\README"));
        Assert.Equal(@"C:\web\index.css", Basis.changeFilenameExt(@"C:\web\index.html", "css"));

        Basis.splitFilename(@"C:\web\index.html", out string path, out string name);
        // The path keeps its trailing backslash; a bare name gives an empty path.
        Assert.Equal(@"C:\web\", path);
        Assert.Equal("index.html", name);
        Basis.splitFilename("index.html", out path, out name);
        Assert.Equal("", path);
        Assert.Equal("index.html", name);
    }
}
