/*
 * Hosts the person screen by making a PersonViewModel the page's data context, so bindings in the
 * markup resolve against it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Dordaren.MvvmTips.ViewModels;

namespace Dordaren.MvvmTips
{
	public partial class MainPage : UserControl
	{
		private Dordaren.MvvmTips.ViewModels.PersonViewModel m_ViewModelInstance;

		public MainPage()
		{
			InitializeComponent();

			this.DataContext = ViewModelInstance;
		}

		public PersonViewModel ViewModelInstance
		{
			get
			{
				// The view model is created on first read and then reused, so the data context and
				// any later caller share one instance.
				if (m_ViewModelInstance == null)
				{
					m_ViewModelInstance = new Dordaren.MvvmTips.ViewModels.PersonViewModel();
				}

				return m_ViewModelInstance;
			}
		}
	}
}
