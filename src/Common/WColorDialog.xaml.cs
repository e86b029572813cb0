/*
 * A modal color picker in which each of the four channels (red, green, blue, alpha) has a slider
 * and a text box kept in step, and every accepted change is stored in a byte field and redrawn as
 * a preview brush. A change from either control writes its field, updates the other control under
 * a per-channel guard flag so the echo event returns early, then repaints. Palette buttons and
 * setColor only move sliders, so the slider handlers do the rest. Callers read Retcode and the
 * channel properties after the window closes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace HtmlWpfRtf.Common {
	public partial class WColorDialog : Window {
		/// <summary>
		/// Current channel values; these, not the controls, are what drawColor and the public
		/// properties report.
		/// </summary>
		private byte red;
		private byte green;
		private byte blue;
		private byte alpha;
		/// <summary>
		/// Set to true only by the OK button; closing the window any other way leaves it false.
		/// </summary>
		private bool bRetCode;
		// Frames for optimizing change control
		private bool bRedChange;
		private bool bGreenChange;
		private bool bBlueChange;
		private bool bAlphaChange;

		/// <summary>
		/// True only if the dialog was closed with OK; callers should check this before using the
		/// channel values.
		/// </summary>
		public bool Retcode {
			get {
				return (this.bRetCode);
			}
		}
		public byte Red {
			get {
				return (this.red);
			}
		}
		public byte Green {
			get {
				return (this.green);
			}
		}
		public byte Blue {
			get {
				return (this.blue);
			}
		}
		public byte Alpha {
			get {
				return (this.alpha);
			}
		}
		// Start frame for visual colored texts
		private bool bStart = true;

		/// <summary>
		/// bStart is still true here, so resetting the sliders does not run the handlers, and the
		/// fields keep their default of 0.
		/// </summary>
		public WColorDialog() {
			InitializeComponent();
			this.sliderRed.Value = 0;
			this.sliderGreen.Value = 0;
			this.sliderBlue.Value = 0;
			this.sliderAlpha.Value = 0;
			this.bStart = false;
		}

		/// <summary>
		/// Moving the sliders raises their ValueChanged handlers, which store the values, fill the
		/// text boxes and repaint; alpha is always forced to 255, i.e. opaque.
		/// </summary>
		public void setColor(int red, int green, int blue) {
			this.sliderRed.Value = red;
			this.sliderGreen.Value = green;
			this.sliderBlue.Value = blue;
			this.sliderAlpha.Value = 255;
		}

		/// <summary>
		/// Color.FromArgb takes alpha first, then red, green and blue, all from the stored fields.
		/// </summary>
		private void drawColor() {
			this.showColor.Background = new SolidColorBrush(Color.FromArgb(this.alpha, this.red, this.green, this.blue));
		}

		private void sliderRed_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
			if (bStart)
				return;
			if (bRedChange)
				return;
			// The slider value is a double and is rounded to the nearest whole number, so 127.6
			// becomes 128.
			red =(byte)Math.Round(this.sliderRed.Value);
			// The guard must be set before writing the text, because that write raises
			// tInputRed_TextChanged, which would otherwise set the slider again.
			bRedChange = true;
			this.tInputRed.Text = red.ToString();
			bRedChange = false;
			drawColor();
		}

		private void sliderGreen_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
			if (bStart)
				return;
			if (bGreenChange)
				return;
			green =(byte)Math.Round(this.sliderGreen.Value);
			bGreenChange = true;
			this.tInputGreen.Text = green.ToString();
			bGreenChange = false;
			drawColor();
		}

		private void sliderBlue_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
			if (bStart)
				return;
			if (bBlueChange)
				return;
			blue =(byte)Math.Round(this.sliderBlue.Value);
			bBlueChange = true;
			this.tInputBlue.Text = blue.ToString();
			bBlueChange = false;
			drawColor();
		}

		private void sliderAlpha_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
			if (bStart)
				return;
			if (bAlphaChange)
				return;
			alpha =(byte)Math.Round(this.sliderAlpha.Value);
			bAlphaChange = true;
			this.tInputAlpha.Text = alpha.ToString();
			bAlphaChange = false;
			drawColor();
		}

		/// <summary>
		/// Text that does not parse, or that falls outside 0 to 255, is ignored; for example "300"
		/// or "-5" leaves red, the slider and the preview unchanged.
		/// </summary>
		private void tInputRed_TextChanged(object sender, TextChangedEventArgs e) {
			if (bStart)
				return;
			if (bRedChange)
				return;
			int hs;
			bool b = int.TryParse(this.tInputRed.Text, out hs);
			if (b == false)
				return;
			if (hs < 0)
				return;
			if (hs > 255)
				return;
			red =(byte)hs;
			bRedChange = true;
			// With bRedChange set, the ValueChanged this raises returns at once, so the user's
			// text is not replaced by the formatted value.
			this.sliderRed.Value = hs;
			bRedChange = false;
			drawColor();
		}

		private void tInputGreen_TextChanged(object sender, TextChangedEventArgs e) {
			if (bStart)
				return;
			if (bGreenChange)
				return;
			int hs;
			bool b = int.TryParse(this.tInputGreen.Text, out hs);
			if (b == false)
				return;
			if (hs < 0)
				return;
			if (hs > 255)
				return;
			green =(byte)hs;
			bGreenChange = true;
			this.sliderGreen.Value = hs;
			bGreenChange = false;
			drawColor();
		}

		private void tInputBlue_TextChanged(object sender, TextChangedEventArgs e) {
			if (bStart)
				return;
			if (bBlueChange)
				return;
			int hs;
			bool b = int.TryParse(this.tInputBlue.Text, out hs);
			if (b == false)
				return;
			if (hs < 0)
				return;
			if (hs > 255)
				return;
			blue =(byte)hs;
			bBlueChange = true;
			this.sliderBlue.Value = hs;
			bBlueChange = false;
			drawColor();
		}

		private void tInputAlpha_TextChanged(object sender, TextChangedEventArgs e) {
			if (bStart)
				return;
			if (bAlphaChange)
				return;
			int hs;
			bool b = int.TryParse(this.tInputAlpha.Text, out hs);
			if (b == false)
				return;
			if (hs < 0)
				return;
			if (hs > 255)
				return;
			alpha =(byte)hs;
			bAlphaChange = true;
			this.sliderAlpha.Value = hs;
			bAlphaChange = false;
			drawColor();
		}

		/// <summary>
		/// Marks acceptance before closing so the caller sees Retcode as true.
		/// </summary>
		private void bnOk_Click(object sender, RoutedEventArgs e) {
			this.bRetCode = true;
			Close();
		}

		private void bnCancel_Click(object sender, RoutedEventArgs e) {
			Close();
		}

		/// <summary>
		/// Raised for a mouse press anywhere in the palette grid; e.Source identifies the button
		/// that was pressed.
		/// </summary>
		private void UniformGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			Color color = Colors.White;
			bool found = false;
			if (e.Source == this.bnWhite) {
				color = Colors.White;
				found = true;
			}
			if (e.Source == this.bnBlack) {
				color = Colors.Black;
				found = true;
			}
			if (e.Source == this.bnRed) {
				color = Colors.Red;
				found = true;
			}
			if (e.Source == this.bnBlue) {
				color = Colors.Blue;
				found = true;
			}
			if (e.Source == this.bnGreen) {
				color = Colors.Green;
				found = true;
			}
			if (e.Source == this.bnYellow) {
				color = Colors.Yellow;
				found = true;
			}
			if (e.Source == this.bnAqua) {
				color = Colors.Aqua;
				found = true;
			}
			if (e.Source == this.bnNavy) {
				color = Colors.Navy;
				found = true;
			}
			if (e.Source == this.bnSilver) {
				color = Colors.Silver;
				found = true;
			}
			if (e.Source == this.bnPink) {
				color = Colors.Pink;
				found = true;
			}
			if (e.Source == this.bnViolet) {
				color = Colors.Violet;
				found = true;
			}
			if (e.Source == this.bnOrange) {
				color = Colors.Orange;
				found = true;
			}
			if (e.Source == this.bnGold) {
				color = Colors.Gold;
				found = true;
			}
			if (e.Source == this.bnLightGray) {
				color = Colors.LightGray;
				found = true;
			}
			if (e.Source == this.bnDarkGray) {
				color = Colors.DarkGray;
				found = true;
			}
			if (e.Source == this.bnLightCyan) {
				color = Colors.LightCyan;
				found = true;
			}
			if (e.Source == this.bnOlive) {
				color = Colors.Olive;
				found = true;
			}
			if (e.Source == this.bnDarkViolet) {
				color = Colors.DarkViolet;
				found = true;
			}
			if (e.Source == this.bnDeepPink) {
				color = Colors.DeepPink;
				found = true;
			}
			if (e.Source == this.bnOrangeRed) {
				color = Colors.OrangeRed;
				found = true;
			}
			if (e.Source == this.bnDarkBlue) {
				color = Colors.DarkBlue;
				found = true;
			}
			if (e.Source == this.bnBrown) {
				color = Colors.Brown;
				found = true;
			}
			if (e.Source == this.bnMagenta) {
				color = Colors.Magenta;
				found = true;
			}
			if (e.Source == this.bnTeal) {
				color = Colors.Teal;
				found = true;
			}
			if (e.Source == this.bnIndigo) {
				color = Colors.Indigo;
				found = true;
			}
			if (e.Source == this.bnKhaki) {
				color = Colors.Khaki;
				found = true;
			}
			// Colors.Transparent has an alpha of 0, so choosing it makes the preview fully
			// see-through.
			if (e.Source == this.bnTransparent) {
				color = Colors.Transparent;
				found = true;
			}
			// Only the sliders are set; each slider handler then updates its field and text box,
			// so the preview is redrawn once per channel.
			if (found) {
				this.sliderRed.Value = color.R;
				this.sliderGreen.Value = color.G;
				this.sliderBlue.Value = color.B;
				this.sliderAlpha.Value = color.A;
				return;
			}
			// Reached when the press came from something in the grid other than one of the listed
			// buttons.
			MessageBox.Show("Wrong index from the color buttons", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
		}

		/// <summary>
		/// Shared focus handler for the text boxes; it selects all the text so typing replaces the
		/// whole value, and the sender must be a TextBox for the cast to succeed.
		/// </summary>
		private void t_GotFocus(object sender, RoutedEventArgs e) {
			TextBox t = (TextBox)sender;
			t.SelectAll();
		}
	}
}
