using System;
using Dordaren.MvvmTips.Models;
using Dordaren.MvvmTips.PersonService;

namespace Dordaren.MvvmTips.WcfDataAccess
{
	public class PersonModelToServiceDtoAdapter
	{
		#region Public Methods

		/// <summary>
		/// Copies the service's values onto the model. Both arguments must be non-null.
		/// </summary>
		public void Adapt(PersonDto fromValue, IPerson toValue)
		{
			if (fromValue == null) throw new ArgumentNullException("fromValue", "fromValue is null.");
			if (toValue == null) throw new ArgumentNullException("toValue", "toValue is null.");

			toValue.Id = fromValue.Id;
			toValue.FirstName = fromValue.FirstName;
			toValue.LastName = fromValue.LastName;
			toValue.EmailAddress = fromValue.EmailAddress;
		}

		/// <summary>
		/// Copies the model's values onto the DTO. Both arguments must be non-null.
		/// </summary>
		public void Adapt(IPerson fromValue, PersonDto toValue)
		{
			if (fromValue == null) throw new ArgumentNullException("fromValue", "fromValue is null.");
			if (toValue == null) throw new ArgumentNullException("toValue", "toValue is null.");

			toValue.Id = fromValue.Id;
			toValue.FirstName = fromValue.FirstName;
			toValue.LastName = fromValue.LastName;
			toValue.EmailAddress = fromValue.EmailAddress;
		}

		#endregion
	}
}
