/*
 * Declares loading a person by id and saving one; neither returns a value, and each passes its
 * IPerson result to a ReturnResult callback given as the first argument.
 */
namespace Dordaren.MvvmTips.WcfDataAccess {
    
    public interface IPersonRepository {
        
        void LoadById(Dordaren.MvvmTips.Common.ReturnResult<Dordaren.MvvmTips.Models.IPerson> callback, int id);
        
        void Save(Dordaren.MvvmTips.Common.ReturnResult<Dordaren.MvvmTips.Models.IPerson> callback, Dordaren.MvvmTips.Models.IPerson saveThis);
    }
}
