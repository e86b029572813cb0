/*
 * Declares a callback, DeleteTabExecuted, that receives one integer number.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace HtmlWpfRtf {
  // ----------------------------------------
  public interface IDeleteTabExecuted {
    void DeleteTabExecuted(int nr);
  }
}
