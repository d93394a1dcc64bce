/*
 * The same person shape with plain properties. Each value needs its own validity flag and
 * validation message beside it, and salary also needs a visibility flag.
 */
namespace Dordaren.MvvmTips.ViewModels
{
    public class PersonViewModelWithoutViewModelFields
    {
		#region Public Properties
		/// <summary>
		/// Id alone has no validity or message pair.
		/// </summary>
		public int Id { get; set; }

		public string FirstName { get; set; }
		public bool IsFirstNameValid { get; set; }
		public string FirstNameValidationMessage { get; set; }

		public string LastName { get; set; }
		public bool IsLastNameValid { get; set; }
		public string LastNameValidationMessage { get; set; }

		public string EmailAddress { get; set; }
		public bool IsEmailAddressValid { get; set; }
		public string EmailAddressValidationMessage { get; set; }

		/// <summary>
		/// None of these properties raise change notifications, so a bound view sees only the
		/// values present when it reads them.
		/// </summary>
		public int Salary { get; set; }
		public bool IsSalaryVisible { get; set; }
		public bool IsSalaryValid { get; set; }
		public string SalaryValidationMessage { get; set; }
		#endregion
	}
}
