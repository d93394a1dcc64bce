namespace Dordaren.MvvmTips.PersonService {
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="PersonService.PersonService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface PersonService {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:PersonService/LoadById", ReplyAction="urn:PersonService/LoadByIdResponse")]
        System.IAsyncResult BeginLoadById(int id, System.AsyncCallback callback, object asyncState);
        PersonDto EndLoadById(System.IAsyncResult result);
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:PersonService/Save", ReplyAction="urn:PersonService/SaveResponse")]
        System.IAsyncResult BeginSave(PersonDto saveThis, System.AsyncCallback callback, object asyncState);
        PersonDto EndSave(System.IAsyncResult result);
    }
}
