/*
 * Holds a person's id, names and email address as plain settable properties, unchecked.
 */
namespace Dordaren.MvvmTips.Models
{
	public class Person : IPerson
	{
		#region IPerson Members
		public int Id { get; set; }

		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string EmailAddress { get; set; }
		#endregion
	}
}
