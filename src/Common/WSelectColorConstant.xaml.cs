/*
 * Lets the user pick one of sixteen named colours from a list, with a panel showing the selected
 * colour as its background brush. The list is filled when the window loads, and the first entry is
 * preselected. OK copies the selected name into SelectedColor and sets RetCode, while Esc closes
 * without changing either. Callers read RetCode and SelectedColor after the dialog closes, and get
 * false and an empty string if nothing was confirmed. The names added in Window_Loaded and the
 * brushes in listboxColor_SelectionChanged are matched only by index, so both lists must be
 * changed together.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace HtmlWpfRtf.Common
{
    /// <summary>
    /// Interaction logic for WSelectColorConstant.xaml
    /// </summary>
    public partial class WSelectColorConstant : Window
    {
        private bool retcode = false;
        /// <summary>
        /// Holds the confirmed colour name, such as "navy"; it stays empty until OK succeeds.
        /// </summary>
        private string sColor = "";

        public bool RetCode { get { return retcode; } }

        public string SelectedColor { get { return this.sColor; } }

        public WSelectColorConstant()
        {
            InitializeComponent();
         }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
 
            // Clearing first means a repeated Loaded event does not append a second set of
            // entries.
            listboxColor.Items.Clear();
            listboxColor.Items.Add("white");
            listboxColor.Items.Add("red");
            listboxColor.Items.Add("blue");
            listboxColor.Items.Add("black");
            listboxColor.Items.Add("green");
            listboxColor.Items.Add("yellow");
            listboxColor.Items.Add("cyan");
            listboxColor.Items.Add("magenta");
            listboxColor.Items.Add("purple");
            listboxColor.Items.Add("navy");
            listboxColor.Items.Add("olive");
            listboxColor.Items.Add("lime");
            listboxColor.Items.Add("aqua");
            listboxColor.Items.Add("teal");
            listboxColor.Items.Add("silver");
            listboxColor.Items.Add("maroon");

            // Selecting index 0 raises SelectionChanged, which paints the panel white before the
            // user clicks anything.
            listboxColor.SelectedIndex = 0;
        }
     
        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            // With no selection the window stays open and RetCode stays false.
            if (listboxColor.SelectedIndex < 0) return; // keine Farbe gewählt
            // The items are the strings added in Window_Loaded, so the cast yields the colour name
            // itself.
            sColor = (string)listboxColor.Items[listboxColor.SelectedIndex];

            retcode = true;
            this.Close();
        }

        private void bnEsc_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {

            // Only Return is handled here; it confirms the current selection exactly as the OK
            // button does.
            if (Keyboard.IsKeyDown(Key.Return))
            {
                // behandelt im Window_KeyDown
                bnOk_Click(sender, e);
            }

        }

        private void listboxColor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Each case index matches the position of the same name in Window_Loaded, e.g. index 9
            // is "navy" and gets Brushes.Navy. An index of -1 matches no case and leaves the panel
            // unchanged.
            switch (listboxColor.SelectedIndex)
            {
                case 0:
                    panelColor.Background = Brushes.White;
                    break;
                case 1:
                    panelColor.Background = Brushes.Red;
                    break;
                case 2:
                    panelColor.Background = Brushes.Blue;
                    break;
                case 3:
                    panelColor.Background = Brushes.Black;
                    break;
                case 4:
                    panelColor.Background = Brushes.Green;
                    break;
                case 5:
                    panelColor.Background = Brushes.Yellow;
                    break;
                case 6:
                    panelColor.Background = Brushes.Cyan;
                    break;
                case 7:
                    panelColor.Background = Brushes.Magenta;
                    break;
                case 8:
                    panelColor.Background = Brushes.Purple ;
                    break;
                case 9:
                    panelColor.Background = Brushes.Navy;
                    break;
                case 10:
                    panelColor.Background = Brushes.Olive;
                    break;
                case 11:
                    panelColor.Background = Brushes.Lime;
                    break;
                case 12:
                    panelColor.Background = Brushes.Aqua;
                    break;
                case 13:
                    panelColor.Background = Brushes.Teal;
                    break;
                case 14:
                    panelColor.Background = Brushes.Silver;
                    break;
                case 15:
                    panelColor.Background = Brushes.Maroon;
                    break;

            }
        }

    }
}
