/*
 * Describes a person view model with four get-only commands, and six ViewModelField properties: a
 * lookup id and a message, plus the person's id, names and email address.
 */
namespace Dordaren.MvvmTips.ViewModels {
    using System.Windows.Input;
    
    public interface IPersonViewModel {
        
        /// <summary>
        /// Commands have getters only, so the instances are fixed by the implementation.
        /// </summary>
        ICommand LoadCommand {
            get;
        }
        
        ICommand SaveCommand {
            get;
        }
        
        ICommand CancelCommand {
            get;
        }
        
        ICommand ValidateCommand {
            get;
        }
        
        /// <summary>
        /// IdToLoad is separate from Id, and both have setters, so the whole field object can be
        /// replaced, not only its value.
        /// </summary>
        ViewModelField<int> IdToLoad {
            get;
            set;
        }
        
        ViewModelField<string> Message {
            get;
            set;
        }
        
        ViewModelField<int> Id {
            get;
            set;
        }
        
        ViewModelField<string> FirstName {
            get;
            set;
        }
        
        ViewModelField<string> LastName {
            get;
            set;
        }
        
        ViewModelField<string> EmailAddress {
            get;
            set;
        }
    }
}
