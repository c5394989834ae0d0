using System.Windows;

namespace ItemsControlItemTemplate {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application { }
}
