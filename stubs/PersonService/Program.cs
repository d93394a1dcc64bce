// Stands in for the real PersonService server, which is not part of the project: the same contract
// on the wire, served by SoapCore at /PersonService.svc, with the persons kept in memory.
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using SoapCore;

namespace PersonService
{
	[ServiceContract(Namespace = "")]
	public interface IPersonService
	{
		[OperationContract(Action = "urn:PersonService/LoadById", ReplyAction = "urn:PersonService/LoadByIdResponse")]
		PersonDto LoadById(int id);

		[OperationContract(Action = "urn:PersonService/Save", ReplyAction = "urn:PersonService/SaveResponse")]
		PersonDto Save(PersonDto saveThis);
	}

	[DataContract(Name = "PersonDto", Namespace = "http://schemas.datacontract.org/2004/07/PersonService")]
	public class PersonDto
	{
		[DataMember] public int Id { get; set; }
		[DataMember] public string FirstName { get; set; }
		[DataMember] public string LastName { get; set; }
		[DataMember] public string EmailAddress { get; set; }
	}

	/// <summary>
	/// Keeps the persons in memory, starting with none. Save of Id 0 takes the next id.
	/// </summary>
	public class InMemoryPersonService : IPersonService
	{
		#region Private Attributes

		private readonly Dictionary<int, PersonDto> m_Persons = new Dictionary<int, PersonDto>();
		private int m_LastId;

		#endregion

		#region IPersonService Members

		public PersonDto LoadById(int id)
		{
			lock (m_Persons)
			{
				if (!m_Persons.TryGetValue(id, out PersonDto person))
				{
					throw new FaultException(string.Format("No person with id {0}.", id));
				}

				return person;
			}
		}

		public PersonDto Save(PersonDto saveThis)
		{
			lock (m_Persons)
			{
				if (saveThis.Id == 0)
				{
					saveThis.Id = ++m_LastId;
				}

				m_Persons[saveThis.Id] = saveThis;
				return saveThis;
			}
		}

		#endregion
	}

	public class Program
	{
		public static void Main(string[] args)
		{
			Build(args).Run();
		}

		/// <summary>
		/// Builds the app that serves the contract; Main and the tests start it.
		/// </summary>
		public static WebApplication Build(string[] args)
		{
			WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
			builder.Services.AddSoapCore();
			builder.Services.AddSingleton<IPersonService, InMemoryPersonService>();

			WebApplication app = builder.Build();
			((IApplicationBuilder)app).UseSoapEndpoint<IPersonService>("/PersonService.svc",
				new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
			return app;
		}
	}
}
