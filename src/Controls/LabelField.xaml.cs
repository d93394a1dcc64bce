/*
 * A user control that shows its label text in upper case and keeps that text in a dependency
 * property, so markup or a binding can set it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Dordaren.MvvmTips.Controls
{
	public partial class LabelField : UserControl
	{
		public LabelField()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Any change to the property runs this callback, which sends the new value through the
		/// LabelText setter to upper-case it; the setter's own SetValue re-enters once, then stops
		/// because the value no longer changes.
		/// </summary>
		public static readonly DependencyProperty LabelTextProperty =
			   DependencyProperty.Register("LabelText",
			   typeof(string),
			   typeof(LabelField),
			   new PropertyMetadata(string.Empty,
				   (d, e) => ((LabelField)d).LabelText = (string)e.NewValue)
			   );

		public string LabelText
		{
			get
			{
				return (string)GetValue(LabelTextProperty);
			}
			set
			{
				// A null value becomes an empty string in both the property and the label;
				// otherwise "smith" is stored and shown as "SMITH".
				if (value == null)
				{
					SetValue(LabelTextProperty, string.Empty);
					m_label.Text = string.Empty;						
				}
				else
				{
					string newValue = value.ToUpper();
					SetValue(LabelTextProperty, newValue);
					m_label.Text = newValue;
				}
			}
		}
	}
}
