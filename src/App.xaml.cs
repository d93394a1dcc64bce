using System.Windows;

namespace Dordaren.MvvmTips
{
	public partial class App : Application
	{
		/// <summary>
		/// Shows a new MainPage in a window, where Silverlight set it as the RootVisual.
		/// </summary>
		private void Application_Startup(object sender, StartupEventArgs e)
		{
			new Window { Content = new MainPage() }.Show();
		}
	}
}
