/*
 * Tab page whose header is a CloseableHeader with a title label and a close button. The button is
 * visible while the tab is selected or under the mouse, turns red on hover and blue on leave.
 * Clicking it only passes Nr to the parent's DeleteTabExecuted, which handles the removal.
 * Whenever the label's size changes, the button's margin is reset so it sits after the title.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace HtmlWpfRtf {
    public class MyTabItem : TabItem {
		private CloseableHeader closableTabHeader;
		IDeleteTabExecuted parent;

		/// <summary>
		/// Font wurde im Parent veraendert und diese wird einemn gesetzt
		/// </summary>
		/// <param name="fontsize"></param>
		public void setFontsize( int fontsize ) {
			this.FontSize = fontsize;
			closableTabHeader.setFontSize( fontsize );
        }

		/// <summary>
		/// ID of this tabitem
		/// </summary>
		public int Nr { get; set; }
		/// <summary>
		/// ctor
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="nr"></param>
		public MyTabItem( IDeleteTabExecuted parent, int nr) {
			this.parent = parent;
			this.Nr = nr;

			closableTabHeader = new CloseableHeader();
			Header = closableTabHeader;
			closableTabHeader.button_close.MouseEnter += new MouseEventHandler(button_close_MouseEnter);
			closableTabHeader.button_close.MouseLeave += new MouseEventHandler(button_close_MouseLeave);
			closableTabHeader.button_close.Click += new RoutedEventHandler(button_close_Click);
			closableTabHeader.label_TabTitle.SizeChanged += new SizeChangedEventHandler(label_TabTitle_SizeChanged);
		}
		/// <summary>
		/// Anzeigename des TabItems
		/// </summary>
		public string Title {
			// A WPF Label treats a single underscore as an access-key marker, so each one is
			// doubled to show it literally.
			set =>
				((CloseableHeader)Header).label_TabTitle.Content = value.Replace("_","__");
		}

		protected override void OnSelected(RoutedEventArgs e) {
			base.OnSelected(e);
			((CloseableHeader)Header).button_close.Visibility = Visibility.Visible;
		}
		protected override void OnUnselected(RoutedEventArgs e) {
			base.OnUnselected(e);
			((CloseableHeader)Header).button_close.Visibility = Visibility.Hidden;
		}
		protected override void OnMouseEnter(MouseEventArgs e) {
			base.OnMouseEnter(e);
			((CloseableHeader)Header).button_close.Visibility = Visibility.Visible;
		}
		protected override void OnMouseLeave(MouseEventArgs e) {
			base.OnMouseLeave(e);
			// A selected tab keeps its close button when the mouse leaves.
			if ( !IsSelected ) {
				((CloseableHeader)Header).button_close.Visibility = Visibility.Hidden;
			}
		}
		void button_close_MouseEnter(object sender, MouseEventArgs e) {
			((CloseableHeader)Header).button_close.Foreground = Brushes.Red;
		}
		void button_close_MouseLeave(object sender, MouseEventArgs e) {
			((CloseableHeader)Header).button_close.Foreground = Brushes.Blue;
		}
		void button_close_Click(object sender, RoutedEventArgs e) {
			parent.DeleteTabExecuted(Nr);
		}
		/// <summary>
		/// pruefen, ob close-Button in Abhaengigkeit der Titellaenge noch komplett sichtbar ist
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void label_TabTitle_SizeChanged(object sender, SizeChangedEventArgs e) {
			// Left margin = label width + button width + 5; for example, label 80 and button 16
			// give 101.
			CloseableHeader header = (CloseableHeader)Header;
			((CloseableHeader)Header).button_close.Margin = new Thickness(header.label_TabTitle.ActualWidth + header.button_close.ActualWidth + 5, 3, 4, 0);
		}
	}
}
