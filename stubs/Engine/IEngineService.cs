// Sustituto (stand-in) del servidor del motor Aliquo: contrato con solo las operaciones que llama
// ZalbeVio, síncronas, con los nombres de operación y parámetros de iEngine.
using Aliquo.Core;
using Aliquo.Core.Access;
using Aliquo.Core.Exceptions;
using Aliquo.Core.Models;
using System.Data;
using System.ServiceModel;

namespace Engine
{
    [ServiceContract(Namespace = EngineService.Namespace, Name = "iEngine")]
    public interface IEngineService
    {
        [OperationContract]
        LifeSignalResponse LifeSignalAccount(LoginTerminal machineData);

        [OperationContract]
        [FaultContract(typeof(HandledFault), Action = EngineService.Namespace + "/iEngine/LoginAccountHandledFaultFault")]
        LoginUserResponse LoginAccount(LoginUser accessData);

        [OperationContract]
        [FaultContract(typeof(HandledFault), Action = EngineService.Namespace + "/iEngine/LoginCompanyHandledFaultFault")]
        LoginConnectionResponse LoginCompany(LoginConnection userAccess);

        [OperationContract]
        DataSet GetDataSet(string tables, string fields, string condition, string order, string group, int maxRecords, bool generateSchema);

        [OperationContract]
        [FaultContract(typeof(HandledFault), Action = EngineService.Namespace + "/iEngine/GetProductionActivitiesPendingHandledFaultFault")]
        ProductionActivity[] GetProductionActivitiesPending(ProductionActivityType type, string code);

        [OperationContract]
        [FaultContract(typeof(HandledFault), Action = EngineService.Namespace + "/iEngine/StartProductionActivitiesHandledFaultFault")]
        ProductionActivity[] StartProductionActivities(ProductionActivity[] activities);

        [OperationContract]
        [FaultContract(typeof(HandledFault), Action = EngineService.Namespace + "/iEngine/EndProductionActivitiesHandledFaultFault")]
        ProductionActivity[] EndProductionActivities(ProductionActivity[] activities);

        [OperationContract]
        [FaultContract(typeof(HandledFault), Action = EngineService.Namespace + "/iEngine/AddProductionLogisticInOrderHandledFaultFault")]
        void AddProductionLogisticInOrder(long idOrder, DocumentLineLogistic[] logistic);

        [OperationContract]
        [FaultContract(typeof(HandledFault), Action = EngineService.Namespace + "/iEngine/AddProductionLogisticInLineHandledFaultFault")]
        void AddProductionLogisticInLine(long idLine, DocumentLineLogistic[] logistic);
    }
}
