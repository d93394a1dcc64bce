/*
 * Code-behind for a person detail view that only loads its markup and adds no behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Dordaren.MvvmTips
{
	public partial class PersonDetailViewWithoutCustomControls : UserControl
	{
		public PersonDetailViewWithoutCustomControls()
		{
			InitializeComponent();
		}
	}
}
