namespace Dordaren.MvvmTips.Models
{
	/// <summary>
	/// A person as the client holds it between the service's DTO and the view model.
	/// </summary>
	public interface IPerson
	{
		int Id { get; set; }

		string FirstName { get; set; }
		string LastName { get; set; }
		string EmailAddress { get; set; }
	}
}
