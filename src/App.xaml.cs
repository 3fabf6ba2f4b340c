using System.Windows;

namespace AsyncDigrams
{
    public partial class App : Application
    {
    }
}
