/*
 * Declares two methods: setFile2Browser, which takes a file name, and the parameterless
 * editorIsModified.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace HtmlWpfRtf {
    // ----------------------------------------
    public interface ISetMainWindows {
      void setFile2Browser(string filename);
      void editorIsModified();
    }
}
