using GalaSoft.MvvmLight;

namespace Dordaren.MvvmTips.ViewModels
{
	/// <summary>
	/// A bound value with its visibility and validity. Each property raises PropertyChanged, so the
	/// views can bind to Value, IsVisible, IsValid and ValidationMessage. A new field is visible and
	/// valid.
	/// </summary>
	public class ViewModelField<T> : ObservableObject
	{
		#region Private Attributes

		private T m_Value;
		private bool m_IsVisible = true;
		private bool m_IsValid = true;
		private string m_ValidationMessage;

		#endregion

		#region Properties

		public T Value
		{
			get { return m_Value; }
			set { Set(ref m_Value, value); }
		}

		public bool IsVisible
		{
			get { return m_IsVisible; }
			set { Set(ref m_IsVisible, value); }
		}

		public bool IsValid
		{
			get { return m_IsValid; }
			set { Set(ref m_IsValid, value); }
		}

		public string ValidationMessage
		{
			get { return m_ValidationMessage; }
			set { Set(ref m_ValidationMessage, value); }
		}

		#endregion
	}
}
