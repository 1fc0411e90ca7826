/*
 * Asks whether to close or minimize: confirm and cancel set DialogResult, which ends a ShowDialog
 * call, and the radio handler sets isCloseMainWindow; pressing the left button anywhere drags the
 * window.
 */
using System.Windows;
using System.Windows.Input;

namespace Solredex.CC.ClosePromptWindow
{
    /// <summary>
    /// MainClosePromptWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainClosePromptWindow : Window
    {
        /// <summary>
        /// Stays true unless the minimize radio is checked.
        /// </summary>
        public bool isCloseMainWindow = true;

        public MainClosePromptWindow()
        {
            InitializeComponent();
            this.MouseDown += Window_MouseDown;
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // DragMove throws unless the left button is down, hence the check.
                DragMove();
            }
        }

        private void bnt_Determine_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void bnt_Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void radio_Close_Checked(object sender, RoutedEventArgs e)
        {
            // IsChecked is nullable, so null counts as not minimizing.
            if (radio_Minimize.IsChecked == true)
                isCloseMainWindow = false;
            else
                isCloseMainWindow = true;
        }
    }
}
