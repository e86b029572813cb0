/*
 * Declares one method, insertFile, that receives a file name string.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace HtmlWpfRtf {
  // ----------------------------------------
  public interface IMiddleware {
    void insertFile(string sFilename);
  }
}
