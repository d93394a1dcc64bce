/*
 * Drives a person editing screen through bindable fields for the id to load, a status message and
 * the person's id, names and email, plus four commands for load, save, cancel and validate. Load
 * and Save show a progress message and hand a callback to the repository. The completion methods
 * then either show the error or copy the returned person into the fields through the adapter and
 * clear the message. The last loaded or saved model is kept in m_Model: Save reuses it as its
 * target, and Cancel copies it back to discard edits. Validate only flips each field's validity
 * flag, whatever the field holds.
 */
using System;
using System.Linq;
using Dordaren.MvvmTips.Models;
using Dordaren.MvvmTips.WcfDataAccess;
using GalaSoft.MvvmLight;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;

namespace Dordaren.MvvmTips.ViewModels
{
	public class PersonViewModel : ViewModelBase, IPersonViewModel
	{
		#region Private Attributes

		private const string IdToLoadPropertyName = "IdToLoad";
		private const string MessagePropertyName = "Message";

		private const string IdPropertyName = "Id";
		private const string FirstNamePropertyName = "FirstName";
		private const string LastNamePropertyName = "LastName";
		private const string EmailAddressPropertyName = "EmailAddress";

		private IPersonRepository m_Repository;
		private IPersonModelToViewModelAdapter m_ModelToViewModelAdapter;

		private ViewModelField<int> m_IdToLoad;
		private ViewModelField<string> m_Message;

		private ViewModelField<int> m_Id;
		private ViewModelField<string> m_FirstName;
		private ViewModelField<string> m_LastName;
		private ViewModelField<string> m_EmailAddress;

		private ICommand m_LoadCommand;
		private ICommand m_SaveCommand;
		private ICommand m_CancelCommand;
		private ICommand m_ValidateCommand;

		private Dordaren.MvvmTips.Models.IPerson m_Model = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Wires in the WCF-backed repository and the standard adapter; the other constructor
		/// accepts substitutes.
		/// </summary>
		public PersonViewModel()
			: this(new AsyncWcfPersonRepository(),
			new PersonModelToViewModelAdapter())
		{

		}

		public PersonViewModel(IPersonRepository repository,
			IPersonModelToViewModelAdapter modelToViewModelAdapter)
		{
			// Null dependencies are rejected here, so Load, Save and the completion methods never
			// need to check them.
			if (repository == null)
			{
				throw new ArgumentNullException("repository", "Argument cannot be null.");
			}

			if (modelToViewModelAdapter == null)
			{
				throw new ArgumentNullException("modelToViewModelAdapter", 
					"Argument cannot be null.");
			}

			m_Repository = repository;
			m_ModelToViewModelAdapter = modelToViewModelAdapter;

			// Fields must be created before ClearMessage runs, because it writes into the Message
			// field.
			InitializeFields();
			InitializeCommands();

			ClearMessage();
		}

		private void InitializeFields()
		{
			// Assigning through the properties raises a change notification for each property
			// name.
			IdToLoad = new ViewModelField<int>();
			this.Message = new ViewModelField<string>();

			Id = new ViewModelField<int>();
			FirstName = new ViewModelField<string>();
			LastName = new ViewModelField<string>();
			EmailAddress = new ViewModelField<string>();
		}

		private void InitializeCommands()
		{
			this.LoadCommand = new RelayCommand(Load);
			this.SaveCommand = new RelayCommand(Save);
			this.CancelCommand = new RelayCommand(Cancel);
			this.ValidateCommand = new RelayCommand(Validate);
		}



		#endregion

		#region Properties

		public ICommand LoadCommand
		{
			get
			{
				return m_LoadCommand;
			}
			private set
			{
				m_LoadCommand = value;
			}
		}

		public ICommand SaveCommand
		{
			get { return m_SaveCommand; }
			private set { m_SaveCommand = value; }
		}

		public ICommand CancelCommand
		{
			get { return m_CancelCommand; }
			private set { m_CancelCommand = value; }
		}

		public ICommand ValidateCommand
		{
			get { return m_ValidateCommand; }
			private set { m_ValidateCommand = value; }
		}

		/// <summary>
		/// The setter replaces the whole field object and raises a change; this class does not
		/// announce changes to a field's Value.
		/// </summary>
		public ViewModelField<int> IdToLoad
		{
			get
			{
				return m_IdToLoad;
			}
			set
			{
				m_IdToLoad = value;
				RaisePropertyChanged(IdToLoadPropertyName);
			}
		}

		public ViewModelField<string> Message
		{
			get
			{
				return m_Message;
			}
			set
			{
				m_Message = value;
				RaisePropertyChanged(MessagePropertyName);
			}
		}

		public ViewModelField<int> Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
				RaisePropertyChanged(IdPropertyName);
			}
		}

		public ViewModelField<string> FirstName
		{
			get
			{
				return m_FirstName;
			}
			set
			{
				m_FirstName = value;
				RaisePropertyChanged(FirstNamePropertyName);
			}
		}

		public ViewModelField<string> LastName
		{
			get
			{
				return m_LastName;
			}
			set
			{
				m_LastName = value;
				RaisePropertyChanged(LastNamePropertyName);
			}
		}

		public ViewModelField<string> EmailAddress
		{
			get
			{
				return m_EmailAddress;
			}
			set
			{
				m_EmailAddress = value;
				RaisePropertyChanged(EmailAddressPropertyName);
			}
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Only the exception's Message text is shown.
		/// </summary>
		private void ShowMessage(Exception ex)
		{
			ShowMessage(ex.Message);
		}
		/// <summary>
		/// All status and error text goes through ShowMessage, which sets the text and makes it
		/// visible; ClearMessage empties the text and hides it.
		/// </summary>
		private void ShowMessage(string message)
		{
			this.Message.Value = message;
			this.Message.IsVisible = true;
		}

		private void ClearMessage()
		{
			this.Message.Value = string.Empty;
			this.Message.IsVisible = false;
		}

		private void Load()
		{
			try
			{
				ShowMessage("Loading...");

				// The kept model is cleared first. If the load fails, Cancel then has nothing to
				// restore, and the next Save creates a new Person.
				m_Model = null;

				// The repository replies later through LoadCompleted, and errors from the call
				// arrive there as callback.Error. The catch covers only errors raised while
				// starting the call, and "Loading..." stays visible until the reply arrives.
				m_Repository.LoadById
					(new Dordaren.MvvmTips.Common.ReturnResult<Dordaren.MvvmTips.Models.IPerson>(LoadCompleted), IdToLoad.Value);
			}
			catch (Exception ex)
			{
				ShowMessage(ex);
			}
		}

		private void LoadCompleted(
			Dordaren.MvvmTips.Common.ReturnResult<Dordaren.MvvmTips.Models.IPerson> callback)
		{
			// On error the message stays visible and the fields keep their earlier values.
			if (callback.Error != null)
			{
				ShowMessage(callback.Error);
			}
			else
			{
				// show values
				m_ModelToViewModelAdapter.Adapt(callback.Result, this);

				// save copy of model in private attribute
				m_Model = callback.Result;

				ClearMessage();
			}
		}

		private void Save()
		{
			try
			{
				ShowMessage("Saving...");

				// With no kept model, a new Person is filled; otherwise the loaded model itself is
				// overwritten with the current field values, e.g. after loading id 5 and editing
				// the first name, that same model object carries the new name.
				if (m_Model == null)
				{
					m_Model = new Dordaren.MvvmTips.Models.Person();
				}

				// copy data from ViewModel to Model
				m_ModelToViewModelAdapter.Adapt(this, m_Model);

				// m_Model already holds the edited values here, so a later Cancel restores these
				// edits whether or not the save succeeds.
				m_Repository.Save
					(new Dordaren.MvvmTips.Common.ReturnResult<Dordaren.MvvmTips.Models.IPerson>(SaveCompleted), m_Model);
			}
			catch (Exception ex)
			{
				ShowMessage(ex);
			}

		}

		private void SaveCompleted(
			Dordaren.MvvmTips.Common.ReturnResult<Dordaren.MvvmTips.Models.IPerson> callback)
		{
			if (callback.Error != null)
			{
				ShowMessage(callback.Error);
			}
			else
			{
				// The model returned by the repository replaces the kept one, so later saves and
				// cancels work against the saved copy, and the fields show the values the
				// repository sent back.
				m_ModelToViewModelAdapter.Adapt(callback.Result, this);
				m_Model = callback.Result;

				ClearMessage();
			}
		}

		/// <summary>
		/// With nothing loaded or saved yet, Cancel leaves the current edits in place.
		/// </summary>
		private void Cancel()
		{
			if (m_Model != null)
			{
				m_ModelToViewModelAdapter.Adapt(m_Model, this);
			}
		}
		#endregion

		#region Validation

		/// <summary>
		/// Each call flips the validity of all four fields regardless of their values, so two calls
		/// in a row return every field to its starting state.
		/// </summary>
		private void Validate()
		{
			ToggleValidity(this.Id, IdPropertyName);

			ToggleValidity(this.FirstName, FirstNamePropertyName);
			ToggleValidity(this.LastName, LastNamePropertyName);
			ToggleValidity(this.EmailAddress, EmailAddressPropertyName);
		}

		private void ToggleValidity<T>
			(ViewModelField<T> field, string name)
		{
			// A valid field becomes invalid with a message naming its property, e.g. "'FirstName'
			// field contains an invalid value."; switching back sets only IsValid and leaves
			// ValidationMessage as it was.
			if (field.IsValid == true)
			{
				field.IsValid = false;
				field.ValidationMessage = string.Format("'{0}' field contains an invalid value.", 
					name);
			}
			else
			{
				field.IsValid = true;
			}
		}
		#endregion
	}
}
