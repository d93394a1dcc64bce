/*
 * Copies the person's id, first name, last name and email in both directions between a person
 * model and a person view model. Values are written into each view-model field's Value, so the
 * field objects themselves stay in place.
 */
using System;
using Dordaren.MvvmTips.Models;

namespace Dordaren.MvvmTips.ViewModels
{
	public class PersonModelToViewModelAdapter : IPersonModelToViewModelAdapter
	{
		#region IPersonModelToViewModelAdapter Members

		public void Adapt(Dordaren.MvvmTips.Models.IPerson fromValue, IPersonViewModel toValue)
		{
			// Both directions reject a null source or target before anything is copied.
			if(fromValue == null) throw new ArgumentNullException("fromValue", "fromValue is null.");
            if(toValue == null) throw new ArgumentNullException("toValue", "toValue is null.");

			toValue.Id.Value = fromValue.Id;

			toValue.FirstName.Value = fromValue.FirstName;
			toValue.LastName.Value = fromValue.LastName;
			toValue.EmailAddress.Value = fromValue.EmailAddress;
		}


		public void Adapt(IPersonViewModel fromValue, IPerson toValue)
		{
			if (toValue == null) throw new ArgumentNullException("toValue", "toValue is null.");
			if (fromValue == null) throw new ArgumentNullException("fromValue", "fromValue is null.");

			// Only each field's Value is read, so validity, message and visibility state on the
			// view-model fields never reach the model.
			toValue.Id = fromValue.Id.Value;
			toValue.FirstName = fromValue.FirstName.Value;
			toValue.LastName = fromValue.LastName.Value;
			toValue.EmailAddress = fromValue.EmailAddress.Value;
		}

		#endregion
	}
}
