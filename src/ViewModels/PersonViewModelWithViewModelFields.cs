/*
 * A person shape in which each value is wrapped in a ViewModelField, so value, validity, message
 * and visibility travel together; it has no behaviour of its own.
 */
namespace Dordaren.MvvmTips.ViewModels
{
	public class PersonViewModelWithViewModelFields 
	{
		#region Public Properties
		public ViewModelField<int> Id { get; set; }

		public ViewModelField<string> FirstName { get; set; }
		public ViewModelField<string> LastName { get; set; }
		public ViewModelField<string> EmailAddress { get; set; }

		public ViewModelField<int> Salary { get; set; }
		#endregion
	}
}
