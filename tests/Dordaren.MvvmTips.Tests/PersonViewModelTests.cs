/*
 * Checks, without any service, that a first ValidateCommand marks every field invalid with a
 * message naming it and a second marks them valid again, and that CancelCommand keeps edits when
 * nothing was loaded.
 */
using Dordaren.MvvmTips.ViewModels;
using Xunit;

namespace Dordaren.MvvmTips.Tests
{
	/// <summary>
	/// The jobs that need no service, through the view model that MainPage creates.
	/// </summary>
	public class PersonViewModelTests
	{
		[Fact]
		public void Validate_MarksEachFieldInvalidWithItsMessage_ThenValidAgain()
		{
			PersonViewModel viewModel = new PersonViewModel();

			viewModel.ValidateCommand.Execute(null);

			AssertInvalid(viewModel.Id, "Id");
			AssertInvalid(viewModel.FirstName, "FirstName");
			AssertInvalid(viewModel.LastName, "LastName");
			AssertInvalid(viewModel.EmailAddress, "EmailAddress");

			// The second run turns each field valid, yet its ValidationMessage keeps the earlier
			// text.
			viewModel.ValidateCommand.Execute(null);

			Assert.True(viewModel.Id.IsValid);
			Assert.True(viewModel.FirstName.IsValid);
			Assert.True(viewModel.LastName.IsValid);
			Assert.True(viewModel.EmailAddress.IsValid);
			Assert.Equal("'EmailAddress' field contains an invalid value.",
				viewModel.EmailAddress.ValidationMessage);
		}

		/// <summary>
		/// Expects the field's name in quotes, so Id gives "'Id' field contains an invalid value."
		/// </summary>
		private static void AssertInvalid<T>(ViewModelField<T> field, string name)
		{
			Assert.False(field.IsValid);
			Assert.Equal(string.Format("'{0}' field contains an invalid value.", name),
				field.ValidationMessage);
		}

		[Fact]
		public void Cancel_WithNothingLoaded_KeepsEdits()
		{
			PersonViewModel viewModel = new PersonViewModel();
			viewModel.FirstName.Value = "Ada";

			viewModel.CancelCommand.Execute(null);

			Assert.Equal("Ada", viewModel.FirstName.Value);
		}
	}
}
