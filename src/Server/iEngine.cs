#pragma warning disable 1591

namespace ZalbeVio.Server {
    using System.Data;
    using Aliquo.Core.Access;
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConfigurationMenu", WrapperNamespace="http://engine.ixtano.net", IsWrapped=true)]
    public class ConfigurationMenuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://engine.ixtano.net", Order=0)]
        public System.DateTime dateCache;
        
        public ConfigurationMenuRequest() {
        }
        
        public ConfigurationMenuRequest(System.DateTime dateCache) {
            this.dateCache = dateCache;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConfigurationMenuResponse", WrapperNamespace="http://engine.ixtano.net", IsWrapped=true)]
    public class ConfigurationMenuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://engine.ixtano.net", Order=0)]
        public System.Data.DataTable ConfigurationMenuResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://engine.ixtano.net", Order=1)]
        public System.DateTime dateCache;
        
        public ConfigurationMenuResponse() {
        }
        
        public ConfigurationMenuResponse(System.Data.DataTable ConfigurationMenuResult, System.DateTime dateCache) {
            this.ConfigurationMenuResult = ConfigurationMenuResult;
            this.dateCache = dateCache;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Size", Namespace="http://schemas.datacontract.org/2004/07/System.Drawing")]
    public partial class Size : object {
        
        private int widthField;
        
        private int heightField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://engine.ixtano.net", ConfigurationName="Server.iEngine")]
    public interface iEngine {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/TestConnection", ReplyAction="http://engine.ixtano.net/iEngine/TestConnectionResponse")]
        string TestConnection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/TestConnection", ReplyAction="http://engine.ixtano.net/iEngine/TestConnectionResponse")]
        System.Threading.Tasks.Task<string> TestConnectionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LastVersionClient", ReplyAction="http://engine.ixtano.net/iEngine/LastVersionClientResponse")]
        string LastVersionClient();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LastVersionClient", ReplyAction="http://engine.ixtano.net/iEngine/LastVersionClientResponse")]
        System.Threading.Tasks.Task<string> LastVersionClientAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LifeSignalAccount", ReplyAction="http://engine.ixtano.net/iEngine/LifeSignalAccountResponse")]
        Aliquo.Core.Access.LifeSignalResponse LifeSignalAccount(Aliquo.Core.Access.LoginTerminal machineData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LifeSignalAccount", ReplyAction="http://engine.ixtano.net/iEngine/LifeSignalAccountResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Access.LifeSignalResponse> LifeSignalAccountAsync(Aliquo.Core.Access.LoginTerminal machineData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LoginAccount", ReplyAction="http://engine.ixtano.net/iEngine/LoginAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/LoginAccountHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Access.LoginUserResponse LoginAccount(Aliquo.Core.Access.LoginUser accessData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LoginAccount", ReplyAction="http://engine.ixtano.net/iEngine/LoginAccountResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Access.LoginUserResponse> LoginAccountAsync(Aliquo.Core.Access.LoginUser accessData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LoginCompany", ReplyAction="http://engine.ixtano.net/iEngine/LoginCompanyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/LoginCompanyHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Access.LoginConnectionResponse LoginCompany(Aliquo.Core.Access.LoginConnection userAccess);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LoginCompany", ReplyAction="http://engine.ixtano.net/iEngine/LoginCompanyResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Access.LoginConnectionResponse> LoginCompanyAsync(Aliquo.Core.Access.LoginConnection userAccess);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LogOutAccount", ReplyAction="http://engine.ixtano.net/iEngine/LogOutAccountResponse")]
        void LogOutAccount();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LogOutAccount", ReplyAction="http://engine.ixtano.net/iEngine/LogOutAccountResponse")]
        System.Threading.Tasks.Task LogOutAccountAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AccountForgetPassword", ReplyAction="http://engine.ixtano.net/iEngine/AccountForgetPasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/AccountForgetPasswordHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void AccountForgetPassword();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AccountForgetPassword", ReplyAction="http://engine.ixtano.net/iEngine/AccountForgetPasswordResponse")]
        System.Threading.Tasks.Task AccountForgetPasswordAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AccountUpdate", ReplyAction="http://engine.ixtano.net/iEngine/AccountUpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/AccountUpdateHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void AccountUpdate(string userAccount, string userName, string userEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AccountUpdate", ReplyAction="http://engine.ixtano.net/iEngine/AccountUpdateResponse")]
        System.Threading.Tasks.Task AccountUpdateAsync(string userAccount, string userName, string userEmail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AccountUpdatePassword", ReplyAction="http://engine.ixtano.net/iEngine/AccountUpdatePasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/AccountUpdatePasswordHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        string AccountUpdatePassword(string userAccount, string lastPassword, string newPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AccountUpdatePassword", ReplyAction="http://engine.ixtano.net/iEngine/AccountUpdatePasswordResponse")]
        System.Threading.Tasks.Task<string> AccountUpdatePasswordAsync(string userAccount, string lastPassword, string newPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetEnvironmentParameters", ReplyAction="http://engine.ixtano.net/iEngine/GetEnvironmentParametersResponse")]
        Aliquo.Core.Models.EnvironmentParameters GetEnvironmentParameters();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetEnvironmentParameters", ReplyAction="http://engine.ixtano.net/iEngine/GetEnvironmentParametersResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.EnvironmentParameters> GetEnvironmentParametersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetDataSet", ReplyAction="http://engine.ixtano.net/iEngine/GetDataSetResponse")]
        System.Data.DataSet GetDataSet(string tables, string fields, string condition, string order, string group, int maxRecords, bool generateSchema);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetDataSet", ReplyAction="http://engine.ixtano.net/iEngine/GetDataSetResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync(string tables, string fields, string condition, string order, string group, int maxRecords, bool generateSchema);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetDataSetTable", ReplyAction="http://engine.ixtano.net/iEngine/GetDataSetTableResponse")]
        System.Data.DataSet GetDataSetTable(string table, string fields, string condition, string order, string group, int maxRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetDataSetTable", ReplyAction="http://engine.ixtano.net/iEngine/GetDataSetTableResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetTableAsync(string table, string fields, string condition, string order, string group, int maxRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetData", ReplyAction="http://engine.ixtano.net/iEngine/GetDataResponse")]
        Aliquo.Core.Models.Data[] GetData(string tables, string fields, string condition, string order, string group, int maxRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetData", ReplyAction="http://engine.ixtano.net/iEngine/GetDataResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.Data[]> GetDataAsync(string tables, string fields, string condition, string order, string group, int maxRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetDataTable", ReplyAction="http://engine.ixtano.net/iEngine/GetDataTableResponse")]
        Aliquo.Core.Models.Data[] GetDataTable(string table, string fields, string condition, string order, string group, int maxRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetDataTable", ReplyAction="http://engine.ixtano.net/iEngine/GetDataTableResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.Data[]> GetDataTableAsync(string table, string fields, string condition, string order, string group, int maxRecords);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/SetDataSet", ReplyAction="http://engine.ixtano.net/iEngine/SetDataSetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/SetDataSetHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        System.Data.DataSet SetDataSet(System.Data.DataSet data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/SetDataSet", ReplyAction="http://engine.ixtano.net/iEngine/SetDataSetResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> SetDataSetAsync(System.Data.DataSet data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/SetDataSetCondition", ReplyAction="http://engine.ixtano.net/iEngine/SetDataSetConditionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/SetDataSetConditionHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        System.Data.DataSet SetDataSetCondition(string conditionField, System.Data.DataSet data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/SetDataSetCondition", ReplyAction="http://engine.ixtano.net/iEngine/SetDataSetConditionResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> SetDataSetConditionAsync(string conditionField, System.Data.DataSet data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ImportDataSet", ReplyAction="http://engine.ixtano.net/iEngine/ImportDataSetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ImportDataSetHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void ImportDataSet(string conditionFields, string fields, System.Data.DataSet data, bool allowInsert);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ImportDataSet", ReplyAction="http://engine.ixtano.net/iEngine/ImportDataSetResponse")]
        System.Threading.Tasks.Task ImportDataSetAsync(string conditionFields, string fields, System.Data.DataSet data, bool allowInsert);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AddData", ReplyAction="http://engine.ixtano.net/iEngine/AddDataResponse")]
        Aliquo.Core.Models.Data[] AddData(Aliquo.Core.Models.Data[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AddData", ReplyAction="http://engine.ixtano.net/iEngine/AddDataResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.Data[]> AddDataAsync(Aliquo.Core.Models.Data[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/UpdateData", ReplyAction="http://engine.ixtano.net/iEngine/UpdateDataResponse")]
        Aliquo.Core.Models.Data[] UpdateData(Aliquo.Core.Models.Data[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/UpdateData", ReplyAction="http://engine.ixtano.net/iEngine/UpdateDataResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.Data[]> UpdateDataAsync(Aliquo.Core.Models.Data[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DeleteData", ReplyAction="http://engine.ixtano.net/iEngine/DeleteDataResponse")]
        void DeleteData(Aliquo.Core.Models.Data[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DeleteData", ReplyAction="http://engine.ixtano.net/iEngine/DeleteDataResponse")]
        System.Threading.Tasks.Task DeleteDataAsync(Aliquo.Core.Models.Data[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationMenu", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationMenuResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationMenuHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        ConfigurationMenuResponse ConfigurationMenu(ConfigurationMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationMenu", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationMenuResponse")]
        System.Threading.Tasks.Task<ConfigurationMenuResponse> ConfigurationMenuAsync(ConfigurationMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationTestTable", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationTestTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationTestTableHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void ConfigurationTestTable(string table);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationTestTable", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationTestTableResponse")]
        System.Threading.Tasks.Task ConfigurationTestTableAsync(string table);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationRenameTable", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationRenameTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationRenameTableHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void ConfigurationRenameTable(string table, string newName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationRenameTable", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationRenameTableResponse")]
        System.Threading.Tasks.Task ConfigurationRenameTableAsync(string table, string newName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationDeleteTable", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationDeleteTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationDeleteTableHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void ConfigurationDeleteTable(string table);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationDeleteTable", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationDeleteTableResponse")]
        System.Threading.Tasks.Task ConfigurationDeleteTableAsync(string table);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationListTables", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationListTablesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationListTablesHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        string[] ConfigurationListTables(string dataBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationListTables", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationListTablesResponse")]
        System.Threading.Tasks.Task<string[]> ConfigurationListTablesAsync(string dataBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationTables", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationTablesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationTablesHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        System.Data.DataTable ConfigurationTables(bool userModules);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationTables", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationTablesResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> ConfigurationTablesAsync(bool userModules);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationViewsTable", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationViewsTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationViewsTableHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        System.Data.DataTable ConfigurationViewsTable(string table, string subprocess);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationViewsTable", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationViewsTableResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> ConfigurationViewsTableAsync(string table, string subprocess);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationListingsTable", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationListingsTableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationListingsTableHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        System.Data.DataTable ConfigurationListingsTable(string table, string subprocess);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationListingsTable", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationListingsTableResponse")]
        System.Threading.Tasks.Task<System.Data.DataTable> ConfigurationListingsTableAsync(string table, string subprocess);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationGetListingSettings", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationGetListingSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationGetListingSettingsHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Configuration.ListingSettingsInternal ConfigurationGetListingSettings(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationGetListingSettings", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationGetListingSettingsResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Configuration.ListingSettingsInternal> ConfigurationGetListingSettingsAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationSetListingSettings", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationSetListingSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationSetListingSettingsHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        int ConfigurationSetListingSettings(Aliquo.Core.Configuration.ListingSettingsInternal settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationSetListingSettings", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationSetListingSettingsResponse")]
        System.Threading.Tasks.Task<int> ConfigurationSetListingSettingsAsync(Aliquo.Core.Configuration.ListingSettingsInternal settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationDeleteListingSettings", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationDeleteListingSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationDeleteListingSettingsHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void ConfigurationDeleteListingSettings(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationDeleteListingSettings", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationDeleteListingSettingsResponse")]
        System.Threading.Tasks.Task ConfigurationDeleteListingSettingsAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationListingTemplates", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationListingTemplatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationListingTemplatesHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        string[] ConfigurationListingTemplates();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationListingTemplates", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationListingTemplatesResponse")]
        System.Threading.Tasks.Task<string[]> ConfigurationListingTemplatesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationGetCustomSettings", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationGetCustomSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationGetCustomSettingsHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        string ConfigurationGetCustomSettings(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationGetCustomSettings", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationGetCustomSettingsResponse")]
        System.Threading.Tasks.Task<string> ConfigurationGetCustomSettingsAsync(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationSetCustomSettings", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationSetCustomSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationSetCustomSettingsHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void ConfigurationSetCustomSettings(string code, string settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationSetCustomSettings", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationSetCustomSettingsResponse")]
        System.Threading.Tasks.Task ConfigurationSetCustomSettingsAsync(string code, string settings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationReport", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/ConfigurationReportHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginTerminal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LifeSignalResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.TerminalType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginUserResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginCompany[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginCompany))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.PasswordSecurityType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginConnection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginConnectionResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginPlugIn[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginPlugIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Exceptions.HandledFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.FilesFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.DocumentLineType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.DocumentStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.DocumentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.ProductionActivityStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.TimeUnit))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.ProductionActivityType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingSettingsInternal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingDetailInternal[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingDetailInternal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportAlignmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportSummaryType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingExpressionInternal[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingExpressionInternal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingGroupInternal[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingGroupInternal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportGroupFooterType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportGroupType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportGroupHeaderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportOrderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingOrderInternal[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingOrderInternal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.PageSettings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.PaperOrientationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.PaperSizeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Size))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.EnvironmentParameters))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.Data[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.Data))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DataField[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DataField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.StateRowLock))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.FileInfo[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.FileInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.TableFileProperties))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.Document))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentLine[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentLine))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentLineLogistic[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentLineLogistic))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentPayment[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentPayment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.ProductionActivity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.ProductionActivity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(short[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        Aliquo.Core.Configuration.ReportSettings ConfigurationReport(Aliquo.Core.Configuration.ReportSettings reportSettings, Aliquo.Core.Configuration.ListingSettingsInternal listingSettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/ConfigurationReport", ReplyAction="http://engine.ixtano.net/iEngine/ConfigurationReportResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Configuration.ReportSettings> ConfigurationReportAsync(Aliquo.Core.Configuration.ReportSettings reportSettings, Aliquo.Core.Configuration.ListingSettingsInternal listingSettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/CloseReport", ReplyAction="http://engine.ixtano.net/iEngine/CloseReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/CloseReportHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void CloseReport(string fileSettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/CloseReport", ReplyAction="http://engine.ixtano.net/iEngine/CloseReportResponse")]
        System.Threading.Tasks.Task CloseReportAsync(string fileSettings);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/StateRowLock", ReplyAction="http://engine.ixtano.net/iEngine/StateRowLockResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/StateRowLockHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.StateRowLock StateRowLock(string table, long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/StateRowLock", ReplyAction="http://engine.ixtano.net/iEngine/StateRowLockResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.StateRowLock> StateRowLockAsync(string table, long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LockRow", ReplyAction="http://engine.ixtano.net/iEngine/LockRowResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/LockRowHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void LockRow(string table, long id, string process);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/LockRow", ReplyAction="http://engine.ixtano.net/iEngine/LockRowResponse")]
        System.Threading.Tasks.Task LockRowAsync(string table, long id, string process);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/UnlockRow", ReplyAction="http://engine.ixtano.net/iEngine/UnlockRowResponse")]
        void UnlockRow(string table, long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/UnlockRow", ReplyAction="http://engine.ixtano.net/iEngine/UnlockRowResponse")]
        System.Threading.Tasks.Task UnlockRowAsync(string table, long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetPathFilesServer", ReplyAction="http://engine.ixtano.net/iEngine/GetPathFilesServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/GetPathFilesServerHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        string GetPathFilesServer();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetPathFilesServer", ReplyAction="http://engine.ixtano.net/iEngine/GetPathFilesServerResponse")]
        System.Threading.Tasks.Task<string> GetPathFilesServerAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetListFiles", ReplyAction="http://engine.ixtano.net/iEngine/GetListFilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/GetListFilesHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.FileInfo[] GetListFiles(Aliquo.Core.FilesFolderType folderType, string subfolder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetListFiles", ReplyAction="http://engine.ixtano.net/iEngine/GetListFilesResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.FileInfo[]> GetListFilesAsync(Aliquo.Core.FilesFolderType folderType, string subfolder);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetFileInfo", ReplyAction="http://engine.ixtano.net/iEngine/GetFileInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/GetFileInfoHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.FileInfo GetFileInfo(Aliquo.Core.FilesFolderType folerType, string subfolder, string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetFileInfo", ReplyAction="http://engine.ixtano.net/iEngine/GetFileInfoResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.FileInfo> GetFileInfoAsync(Aliquo.Core.FilesFolderType folerType, string subfolder, string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetTableFileInfo", ReplyAction="http://engine.ixtano.net/iEngine/GetTableFileInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/GetTableFileInfoHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.FileInfo GetTableFileInfo(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetTableFileInfo", ReplyAction="http://engine.ixtano.net/iEngine/GetTableFileInfoResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.FileInfo> GetTableFileInfoAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetTableFileProperties", ReplyAction="http://engine.ixtano.net/iEngine/GetTableFilePropertiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/GetTableFilePropertiesHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.TableFileProperties GetTableFileProperties(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetTableFileProperties", ReplyAction="http://engine.ixtano.net/iEngine/GetTableFilePropertiesResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.TableFileProperties> GetTableFilePropertiesAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/UploadFile", ReplyAction="http://engine.ixtano.net/iEngine/UploadFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/UploadFileHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        string UploadFile(string keyCache, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/UploadFile", ReplyAction="http://engine.ixtano.net/iEngine/UploadFileResponse")]
        System.Threading.Tasks.Task<string> UploadFileAsync(string keyCache, byte[] bytes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DownloadFile", ReplyAction="http://engine.ixtano.net/iEngine/DownloadFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/DownloadFileHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        byte[] DownloadFile(Aliquo.Core.FilesFolderType folderType, string subfolder, string fileName, int indexBlock, int lengthBlock);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DownloadFile", ReplyAction="http://engine.ixtano.net/iEngine/DownloadFileResponse")]
        System.Threading.Tasks.Task<byte[]> DownloadFileAsync(Aliquo.Core.FilesFolderType folderType, string subfolder, string fileName, int indexBlock, int lengthBlock);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DownloadTableFile", ReplyAction="http://engine.ixtano.net/iEngine/DownloadTableFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/DownloadTableFileHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        byte[] DownloadTableFile(int id, int indexBlock, int lengthBlock);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DownloadTableFile", ReplyAction="http://engine.ixtano.net/iEngine/DownloadTableFileResponse")]
        System.Threading.Tasks.Task<byte[]> DownloadTableFileAsync(int id, int indexBlock, int lengthBlock);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/RegisterFile", ReplyAction="http://engine.ixtano.net/iEngine/RegisterFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/RegisterFileHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.FileInfo RegisterFile(string keyCache, Aliquo.Core.FilesFolderType folderType, string subfolder, Aliquo.Core.Models.FileInfo fileInfo, bool overwrite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/RegisterFile", ReplyAction="http://engine.ixtano.net/iEngine/RegisterFileResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.FileInfo> RegisterFileAsync(string keyCache, Aliquo.Core.FilesFolderType folderType, string subfolder, Aliquo.Core.Models.FileInfo fileInfo, bool overwrite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/RegisterTableFile", ReplyAction="http://engine.ixtano.net/iEngine/RegisterTableFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/RegisterTableFileHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.TableFileProperties RegisterTableFile(string keyCache, Aliquo.Core.Models.TableFileProperties fileProperties, bool overwrite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/RegisterTableFile", ReplyAction="http://engine.ixtano.net/iEngine/RegisterTableFileResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.TableFileProperties> RegisterTableFileAsync(string keyCache, Aliquo.Core.Models.TableFileProperties fileProperties, bool overwrite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DeleteFile", ReplyAction="http://engine.ixtano.net/iEngine/DeleteFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/DeleteFileHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void DeleteFile(Aliquo.Core.FilesFolderType folderType, string subfolder, string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DeleteFile", ReplyAction="http://engine.ixtano.net/iEngine/DeleteFileResponse")]
        System.Threading.Tasks.Task DeleteFileAsync(Aliquo.Core.FilesFolderType folderType, string subfolder, string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DeleteTableFile", ReplyAction="http://engine.ixtano.net/iEngine/DeleteTableFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/DeleteTableFileHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void DeleteTableFile(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DeleteTableFile", ReplyAction="http://engine.ixtano.net/iEngine/DeleteTableFileResponse")]
        System.Threading.Tasks.Task DeleteTableFileAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetDocument", ReplyAction="http://engine.ixtano.net/iEngine/GetDocumentResponse")]
        Aliquo.Core.Models.Document GetDocument(long idDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetDocument", ReplyAction="http://engine.ixtano.net/iEngine/GetDocumentResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.Document> GetDocumentAsync(long idDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/SetDocument", ReplyAction="http://engine.ixtano.net/iEngine/SetDocumentResponse")]
        long SetDocument(Aliquo.Core.Models.Document data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/SetDocument", ReplyAction="http://engine.ixtano.net/iEngine/SetDocumentResponse")]
        System.Threading.Tasks.Task<long> SetDocumentAsync(Aliquo.Core.Models.Document data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DeleteDocument", ReplyAction="http://engine.ixtano.net/iEngine/DeleteDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/DeleteDocumentHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void DeleteDocument(long idDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DeleteDocument", ReplyAction="http://engine.ixtano.net/iEngine/DeleteDocumentResponse")]
        System.Threading.Tasks.Task DeleteDocumentAsync(long idDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DocumentToInvoice", ReplyAction="http://engine.ixtano.net/iEngine/DocumentToInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/DocumentToInvoiceHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        long DocumentToInvoice(long idDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/DocumentToInvoice", ReplyAction="http://engine.ixtano.net/iEngine/DocumentToInvoiceResponse")]
        System.Threading.Tasks.Task<long> DocumentToInvoiceAsync(long idDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/InvoiceSendByEmail", ReplyAction="http://engine.ixtano.net/iEngine/InvoiceSendByEmailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/InvoiceSendByEmailHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void InvoiceSendByEmail(long idInvoice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/InvoiceSendByEmail", ReplyAction="http://engine.ixtano.net/iEngine/InvoiceSendByEmailResponse")]
        System.Threading.Tasks.Task InvoiceSendByEmailAsync(long idInvoice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/SetProductionActivity", ReplyAction="http://engine.ixtano.net/iEngine/SetProductionActivityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/SetProductionActivityHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.ProductionActivity SetProductionActivity(Aliquo.Core.Models.ProductionActivity activity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/SetProductionActivity", ReplyAction="http://engine.ixtano.net/iEngine/SetProductionActivityResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.ProductionActivity> SetProductionActivityAsync(Aliquo.Core.Models.ProductionActivity activity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/SetProductionActivities", ReplyAction="http://engine.ixtano.net/iEngine/SetProductionActivitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/SetProductionActivitiesHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.ProductionActivity[] SetProductionActivities(Aliquo.Core.Models.ProductionActivity[] activities);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/SetProductionActivities", ReplyAction="http://engine.ixtano.net/iEngine/SetProductionActivitiesResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.ProductionActivity[]> SetProductionActivitiesAsync(Aliquo.Core.Models.ProductionActivity[] activities);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/StartProductionActivities", ReplyAction="http://engine.ixtano.net/iEngine/StartProductionActivitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/StartProductionActivitiesHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.ProductionActivity[] StartProductionActivities(Aliquo.Core.Models.ProductionActivity[] activities);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/StartProductionActivities", ReplyAction="http://engine.ixtano.net/iEngine/StartProductionActivitiesResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.ProductionActivity[]> StartProductionActivitiesAsync(Aliquo.Core.Models.ProductionActivity[] activities);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/EndProductionActivities", ReplyAction="http://engine.ixtano.net/iEngine/EndProductionActivitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/EndProductionActivitiesHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.ProductionActivity[] EndProductionActivities(Aliquo.Core.Models.ProductionActivity[] activities);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/EndProductionActivities", ReplyAction="http://engine.ixtano.net/iEngine/EndProductionActivitiesResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.ProductionActivity[]> EndProductionActivitiesAsync(Aliquo.Core.Models.ProductionActivity[] activities);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetProductionActivitiesPending", ReplyAction="http://engine.ixtano.net/iEngine/GetProductionActivitiesPendingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/GetProductionActivitiesPendingHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        Aliquo.Core.Models.ProductionActivity[] GetProductionActivitiesPending(Aliquo.Core.ProductionActivityType type, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/GetProductionActivitiesPending", ReplyAction="http://engine.ixtano.net/iEngine/GetProductionActivitiesPendingResponse")]
        System.Threading.Tasks.Task<Aliquo.Core.Models.ProductionActivity[]> GetProductionActivitiesPendingAsync(Aliquo.Core.ProductionActivityType type, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AddProductionLogisticInOrder", ReplyAction="http://engine.ixtano.net/iEngine/AddProductionLogisticInOrderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/AddProductionLogisticInOrderHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void AddProductionLogisticInOrder(long idOrder, Aliquo.Core.Models.DocumentLineLogistic[] logistic);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AddProductionLogisticInOrder", ReplyAction="http://engine.ixtano.net/iEngine/AddProductionLogisticInOrderResponse")]
        System.Threading.Tasks.Task AddProductionLogisticInOrderAsync(long idOrder, Aliquo.Core.Models.DocumentLineLogistic[] logistic);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AddProductionLogisticInLine", ReplyAction="http://engine.ixtano.net/iEngine/AddProductionLogisticInLineResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Aliquo.Core.Exceptions.HandledFault), Action="http://engine.ixtano.net/iEngine/AddProductionLogisticInLineHandledFaultFault", Name="HandledFault", Namespace="http://schemas.datacontract.org/2004/07/Aliquo.Core.Exceptions")]
        void AddProductionLogisticInLine(long idLine, Aliquo.Core.Models.DocumentLineLogistic[] logistic);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/AddProductionLogisticInLine", ReplyAction="http://engine.ixtano.net/iEngine/AddProductionLogisticInLineResponse")]
        System.Threading.Tasks.Task AddProductionLogisticInLineAsync(long idLine, Aliquo.Core.Models.DocumentLineLogistic[] logistic);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/Execute", ReplyAction="http://engine.ixtano.net/iEngine/ExecuteResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginTerminal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LifeSignalResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginUser))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.TerminalType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginUserResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginCompany[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginCompany))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.PasswordSecurityType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginConnection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginConnectionResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginPlugIn[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Access.LoginPlugIn))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Exceptions.HandledFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.FilesFolderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.DocumentLineType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.DocumentStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.DocumentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.ProductionActivityStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.TimeUnit))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.ProductionActivityType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingSettingsInternal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingDetailInternal[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingDetailInternal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportAlignmentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportSummaryType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingExpressionInternal[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingExpressionInternal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingGroupInternal[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingGroupInternal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportGroupFooterType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportGroupType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportGroupHeaderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportOrderType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingOrderInternal[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ListingOrderInternal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.PageSettings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.PaperOrientationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.PaperSizeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportSettings))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Configuration.ReportType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Size))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.EnvironmentParameters))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.Data[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.Data))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DataField[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DataField))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.StateRowLock))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.FileInfo[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.FileInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.TableFileProperties))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.Document))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentLine[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentLine))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentLineLogistic[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentLineLogistic))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentPayment[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.DocumentPayment))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.ProductionActivity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Aliquo.Core.Models.ProductionActivity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(short[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        object Execute(string assemblyName, string methodName, object[] parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://engine.ixtano.net/iEngine/Execute", ReplyAction="http://engine.ixtano.net/iEngine/ExecuteResponse")]
        System.Threading.Tasks.Task<object> ExecuteAsync(string assemblyName, string methodName, object[] parameters);
    }
}

#pragma warning restore 1591
