/*
 * Code-behind for a login form that keeps keyboard focus on the user name field and raises its
 * host window once loaded. On a login click, it passes the password box contents to the view
 * model's login command.
 */
namespace MelroVel.BikeDiscovery.Views
{
    using System.Windows.Controls;
    using System.Windows;

    using ViewModels;

    /// <summary>
    /// Interaction logic for Login.xaml
    /// </summary>
    public partial class Login : UserControl
    {
        public Login()
        {
            this.InitializeComponent();
            this.GotFocus += this.OnFocus;
        }

        LoginViewModel ViewModel
        {
            get
            {
                return (LoginViewModel)this.DataContext;
            }
        }
        
        void OnFocus(object sender, RoutedEventArgs e)
        {
            // Focus landing anywhere else in the control is redirected to the user name field,
            // except the password box and login button, so they stay reachable.
            if (!this.PasswordBox.IsFocused && !this.LoginButton.IsFocused)
            {
                this.UserNameTextbox.Focus();
            }
        }

        void OnUserControlLoaded(object sender, RoutedEventArgs e)
        {
            Window window = Window.GetWindow(this);
            if (window != null)
            {
                // Note: workaround to open the window on top
                window.Topmost = true;
                window.Topmost = !window.Topmost;
            }
            
            this.UserNameTextbox.Focus();
            this.UserNameTextbox.SelectAll();
        }

        void OnLoginClicked(object sender, RoutedEventArgs e)
        {
            // The password is read from the PasswordBox and sent as the command parameter.
            this.ViewModel.LoginCommand.Execute(this.PasswordBox.Password);
        }
    }
}
