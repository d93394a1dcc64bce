/*
 * Code-behind for a user control that only loads its markup and adds no behaviour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Dordaren.MvvmTips.Controls
{
	public partial class MessageField : UserControl
	{
		public MessageField()
		{
			InitializeComponent();
		}
	}
}
