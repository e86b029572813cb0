/*
 * Declares two setters: one takes line and row counts, the other the current row number.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace HtmlWpfRtf.ColorText {
  // ----------------------------------------
  public interface IColorText {
    void setNumberofRows(int numberOfLines, int numberOfRows);
    void setActualRow(int actualrow);
  }
}
