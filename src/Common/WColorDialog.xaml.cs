using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace HtmlWpfRtf.Common {
	public partial class WColorDialog : Window {
		private byte red;
		private byte green;
		private byte blue;
		private byte alpha;
		private bool bRetCode;
		// Frames for optimizing change control
		private bool bRedChange;
		private bool bGreenChange;
		private bool bBlueChange;
		private bool bAlphaChange;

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

		public WColorDialog() {
			InitializeComponent();
			this.sliderRed.Value = 0;
			this.sliderGreen.Value = 0;
			this.sliderBlue.Value = 0;
			this.sliderAlpha.Value = 0;
			this.bStart = false;
		}

		public void setColor(int red, int green, int blue) {
			this.sliderRed.Value = red;
			this.sliderGreen.Value = green;
			this.sliderBlue.Value = blue;
			this.sliderAlpha.Value = 255;
		}

		private void drawColor() {
			this.showColor.Background = new SolidColorBrush(Color.FromArgb(this.alpha, this.red, this.green, this.blue));
		}

		private void sliderRed_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {
			if (bStart)
				return;
			if (bRedChange)
				return;
			red =(byte)Math.Round(this.sliderRed.Value);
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

		private void bnOk_Click(object sender, RoutedEventArgs e) {
			this.bRetCode = true;
			Close();
		}

		private void bnCancel_Click(object sender, RoutedEventArgs e) {
			Close();
		}

		private void UniformGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			Color hs = Colors.White;
			bool bo = false;
			if (e.Source == this.bnWhite) {
				hs = Colors.White;
				bo = true;
			}
			if (e.Source == this.bnBlack) {
				hs = Colors.Black;
				bo = true;
			}
			if (e.Source == this.bnRed) {
				hs = Colors.Red;
				bo = true;
			}
			if (e.Source == this.bnBlue) {
				hs = Colors.Blue;
				bo = true;
			}
			if (e.Source == this.bnGreen) {
				hs = Colors.Green;
				bo = true;
			}
			if (e.Source == this.bnYellow) {
				hs = Colors.Yellow;
				bo = true;
			}
			if (e.Source == this.bnAqua) {
				hs = Colors.Aqua;
				bo = true;
			}
			if (e.Source == this.bnNavy) {
				hs = Colors.Navy;
				bo = true;
			}
			if (e.Source == this.bnSilver) {
				hs = Colors.Silver;
				bo = true;
			}
			if (e.Source == this.bnPink) {
				hs = Colors.Pink;
				bo = true;
			}
			if (e.Source == this.bnViolet) {
				hs = Colors.Violet;
				bo = true;
			}
			if (e.Source == this.bnOrange) {
				hs = Colors.Orange;
				bo = true;
			}
			if (e.Source == this.bnGold) {
				hs = Colors.Gold;
				bo = true;
			}
			if (e.Source == this.bnLightGray) {
				hs = Colors.LightGray;
				bo = true;
			}
			if (e.Source == this.bnDarkGray) {
				hs = Colors.DarkGray;
				bo = true;
			}
			if (e.Source == this.bnLightCyan) {
				hs = Colors.LightCyan;
				bo = true;
			}
			if (e.Source == this.bnOlive) {
				hs = Colors.Olive;
				bo = true;
			}
			if (e.Source == this.bnDarkViolet) {
				hs = Colors.DarkViolet;
				bo = true;
			}
			if (e.Source == this.bnDeepPink) {
				hs = Colors.DeepPink;
				bo = true;
			}
			if (e.Source == this.bnOrangeRed) {
				hs = Colors.OrangeRed;
				bo = true;
			}
			if (e.Source == this.bnDarkBlue) {
				hs = Colors.DarkBlue;
				bo = true;
			}
			if (e.Source == this.bnBrown) {
				hs = Colors.Brown;
				bo = true;
			}
			if (e.Source == this.bnMagenta) {
				hs = Colors.Magenta;
				bo = true;
			}
			if (e.Source == this.bnTeal) {
				hs = Colors.Teal;
				bo = true;
			}
			if (e.Source == this.bnIndigo) {
				hs = Colors.Indigo;
				bo = true;
			}
			if (e.Source == this.bnKhaki) {
				hs = Colors.Khaki;
				bo = true;
			}
			if (e.Source == this.bnTransparent) {
				hs = Colors.Transparent;
				bo = true;
			}
			if (bo) {
				this.sliderRed.Value = hs.R;
				this.sliderGreen.Value = hs.G;
				this.sliderBlue.Value = hs.B;
				this.sliderAlpha.Value = hs.A;
				return;
			}
			MessageBox.Show("Wrong index from the color buttons", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
		}

		private void t_GotFocus(object sender, RoutedEventArgs e) {
			TextBox t = (TextBox)sender;
			t.SelectAll();
		}
	}
}
