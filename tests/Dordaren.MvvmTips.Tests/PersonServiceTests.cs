using System;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using Dordaren.MvvmTips.ViewModels;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Dordaren.MvvmTips.Tests
{
	/// <summary>
	/// Starts the PersonService stand-in on a free port of 127.0.0.1 and points the client at it.
	/// </summary>
	public class PersonServiceFixture : IDisposable
	{
		private readonly WebApplication m_App;

		public PersonServiceFixture()
		{
			m_App = global::PersonService.Program.Build(new[] { "--urls", "http://127.0.0.1:0" });
			m_App.StartAsync().GetAwaiter().GetResult();
			Environment.SetEnvironmentVariable("PERSONSERVICE_ADDRESS",
				m_App.Urls.First() + "/PersonService.svc");
		}

		public void Dispose()
		{
			m_App.StopAsync().GetAwaiter().GetResult();
		}
	}

	/// <summary>
	/// Load, Save and Cancel through the view model, the repository, the client and the stand-in.
	/// Completion comes on another thread, so each command waits for what its completion sets last:
	/// IsVisible false after a success, the message's text after an error.
	/// </summary>
	public class PersonServiceTests : IClassFixture<PersonServiceFixture>
	{
		private static void Run(ICommand command, Func<bool> completed)
		{
			command.Execute(null);
			Assert.True(SpinWait.SpinUntil(completed, TimeSpan.FromSeconds(20)));
		}

		private static PersonViewModel SaveAndLoad()
		{
			PersonViewModel saving = new PersonViewModel();
			saving.FirstName.Value = "Ada";
			saving.LastName.Value = "Lovelace";
			saving.EmailAddress.Value = "ada@example.org";
			Run(saving.SaveCommand, () => !saving.Message.IsVisible);
			Assert.NotEqual(0, saving.Id.Value);

			PersonViewModel loading = new PersonViewModel();
			loading.IdToLoad.Value = saving.Id.Value;
			Run(loading.LoadCommand, () => !loading.Message.IsVisible);
			Assert.Equal(saving.Id.Value, loading.Id.Value);
			return loading;
		}

		[Fact]
		public void SaveOfNewPerson_GetsId_AndLoadFillsTheFields()
		{
			PersonViewModel loaded = SaveAndLoad();

			Assert.Equal("Ada", loaded.FirstName.Value);
			Assert.Equal("Lovelace", loaded.LastName.Value);
			Assert.Equal("ada@example.org", loaded.EmailAddress.Value);
			Assert.False(loaded.Message.IsVisible);
			Assert.Equal(string.Empty, loaded.Message.Value);
		}

		[Fact]
		public void CancelAfterEdit_RestoresLoadedValues()
		{
			PersonViewModel loaded = SaveAndLoad();
			loaded.FirstName.Value = "Grace";

			loaded.CancelCommand.Execute(null);

			Assert.Equal("Ada", loaded.FirstName.Value);
		}

		[Fact]
		public void LoadOfMissingId_ShowsTheFault()
		{
			PersonViewModel viewModel = new PersonViewModel();
			viewModel.IdToLoad.Value = 4242;

			Run(viewModel.LoadCommand, () => viewModel.Message.Value != "Loading...");

			Assert.True(viewModel.Message.IsVisible);
			Assert.Contains("No person with id 4242.", viewModel.Message.Value);
		}
	}
}
