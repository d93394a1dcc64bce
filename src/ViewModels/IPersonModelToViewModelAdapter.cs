/*
 * Declares two Adapt overloads, each taking a source and a target, one per direction between the
 * IPerson model and IPersonViewModel.
 */
namespace Dordaren.MvvmTips.ViewModels {
    
    public interface IPersonModelToViewModelAdapter {
        
        void Adapt(Dordaren.MvvmTips.Models.IPerson fromValue, IPersonViewModel toValue);
        
        void Adapt(IPersonViewModel fromValue, Dordaren.MvvmTips.Models.IPerson toValue);
    }
}
