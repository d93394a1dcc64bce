using System.Linq;
using System.ServiceModel;
using Dordaren.MvvmTips.Common;
using Dordaren.MvvmTips.Models;
using Dordaren.MvvmTips.PersonService;

namespace Dordaren.MvvmTips.WcfDataAccess
{
	/// <summary>
	/// Each call creates its own service client. The ReturnResult is passed as user state so the
	/// completion handler knows whom to notify.
	/// </summary>
	public class AsyncWcfPersonRepository : IPersonRepository
	{
		#region IPersonRepository Members

		public void LoadById(ReturnResult<IPerson> callback, int id)
		{
			PersonServiceClient client = new PersonServiceClient();

			client.LoadByIdCompleted += client_LoadByIdCompleted;

			client.LoadByIdAsync(id, callback);
		}

		void client_LoadByIdCompleted(object sender, LoadByIdCompletedEventArgs e)
		{
			ReturnResult<IPerson> callback = e.UserState
				as ReturnResult<IPerson>;

			// the call is over, so its client is released
			((PersonServiceClient)sender).CloseAsync();

			// check for errors
			if (e.Error != null)
			{
				// Errors return early, and no Person is built.
				callback.Notify(e.Error);
				return;
			}

			// get a copy of the dto
			PersonDto dto = e.Result;
			// A fresh Person is filled from the DTO, so the caller never receives the service's
			// DTO itself.
			Person newItem = new Person();

			// adapt the dto into the person
			PersonModelToServiceDtoAdapter adapter =
				new PersonModelToServiceDtoAdapter();

			adapter.Adapt(dto, newItem);

			// return the newitem via the callback
			callback.Notify(newItem);
		}



		public void Save(Common.ReturnResult<IPerson> callback, IPerson saveThis)
		{
			PersonServiceClient client = new PersonServiceClient();

			client.SaveCompleted += client_SaveCompleted;

			// copy data from model to dto
			PersonModelToServiceDtoAdapter adapter =
				new PersonModelToServiceDtoAdapter();

			PersonDto dto = new PersonDto();

			// The model's values are copied into a new DTO for the service call.
			adapter.Adapt(saveThis, dto);

			// save via service
			client.SaveAsync(dto, callback);
		}

		void client_SaveCompleted(object sender, SaveCompletedEventArgs e)
		{
			// check for errors
			ReturnResult<IPerson> callback = 
				e.UserState as ReturnResult<IPerson>;

			((PersonServiceClient)sender).CloseAsync();

			if (e.Error != null)
			{
				callback.Notify(e.Error);
				return;
			}

			// copy data from dto to model
			PersonDto dto = e.Result;

			// The result is a new Person built from the returned DTO, not the object that was
			// passed to Save.
			IPerson result = new Person();

			PersonModelToServiceDtoAdapter adapter = 
				new PersonModelToServiceDtoAdapter();

			adapter.Adapt(dto, result);

			callback.Notify(result);
		}

		#endregion
	}
}
