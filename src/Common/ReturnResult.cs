using System;

namespace Dordaren.MvvmTips.Common
{
	/// <summary>
	/// Carries the result or the error of an asynchronous call back to the method given at
	/// construction.
	/// </summary>
	public class ReturnResult<T>
	{
		#region Private Attributes

		private Action<ReturnResult<T>> m_Callback;

		#endregion

		#region Constructors

		public ReturnResult(Action<ReturnResult<T>> callback)
		{
			m_Callback = callback;
		}

		#endregion

		#region Properties

		public T Result { get; private set; }

		public Exception Error { get; private set; }

		#endregion

		#region Public Methods

		public void Notify(T result)
		{
			Result = result;
			m_Callback(this);
		}

		public void Notify(Exception error)
		{
			Error = error;
			m_Callback(this);
		}

		#endregion
	}
}
