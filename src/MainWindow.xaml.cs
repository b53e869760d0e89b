/*
 * Main window serving as its own binding source, with a command that makes the TextBox passed to
 * it show a message naming each key pressed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using XamDataGridExample.View;

namespace XamDataGridExample  
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public ICommand EchoKeysCommand { get; set; }
        
        public MainWindow()
        {
            InitializeComponent();
            EchoKeysCommand = new Base.RelayCommand(EchoKeysCommand_OnClick);
            // Assigned after the command exists, since that property raises no change
            // notification.
            DataContext = this;
        }

        private void EchoKeysCommand_OnClick(object obj)
        {
            var tb = (TextBox)obj;
            tb.KeyDown -= TbOnKeyDown;
            // Removing first keeps one subscription however often the command runs.
            tb.KeyDown += TbOnKeyDown;
        }

        private void TbOnKeyDown(object sender, KeyEventArgs keyEventArgs)
        {
            MessageBox.Show(keyEventArgs.Key.ToString());
            keyEventArgs.Handled = true;
        }
    }
}
