namespace ZalbeVio.Server {
    using Aliquo.Core;
    using Aliquo.Core.Access;
    using Aliquo.Core.Configuration;
    using Aliquo.Core.Models;
    using System;
    using System.Data;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class iEngineClient : System.ServiceModel.ClientBase<ZalbeVio.Server.iEngine>, ZalbeVio.Server.iEngine {
        
        public iEngineClient() {
        }
        
        public iEngineClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public iEngineClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iEngineClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iEngineClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string TestConnection() {
            return base.Channel.TestConnection();
        }
        
        public System.Threading.Tasks.Task<string> TestConnectionAsync() {
            return base.Channel.TestConnectionAsync();
        }
        
        public string LastVersionClient() {
            return base.Channel.LastVersionClient();
        }
        
        public System.Threading.Tasks.Task<string> LastVersionClientAsync() {
            return base.Channel.LastVersionClientAsync();
        }
        
        public Aliquo.Core.Access.LifeSignalResponse LifeSignalAccount(Aliquo.Core.Access.LoginTerminal machineData) {
            return base.Channel.LifeSignalAccount(machineData);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Access.LifeSignalResponse> LifeSignalAccountAsync(Aliquo.Core.Access.LoginTerminal machineData) {
            return base.Channel.LifeSignalAccountAsync(machineData);
        }
        
        public Aliquo.Core.Access.LoginUserResponse LoginAccount(Aliquo.Core.Access.LoginUser accessData) {
            return base.Channel.LoginAccount(accessData);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Access.LoginUserResponse> LoginAccountAsync(Aliquo.Core.Access.LoginUser accessData) {
            return base.Channel.LoginAccountAsync(accessData);
        }
        
        public Aliquo.Core.Access.LoginConnectionResponse LoginCompany(Aliquo.Core.Access.LoginConnection userAccess) {
            return base.Channel.LoginCompany(userAccess);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Access.LoginConnectionResponse> LoginCompanyAsync(Aliquo.Core.Access.LoginConnection userAccess) {
            return base.Channel.LoginCompanyAsync(userAccess);
        }
        
        public void LogOutAccount() {
            base.Channel.LogOutAccount();
        }
        
        public System.Threading.Tasks.Task LogOutAccountAsync() {
            return base.Channel.LogOutAccountAsync();
        }
        
        public void AccountForgetPassword() {
            base.Channel.AccountForgetPassword();
        }
        
        public System.Threading.Tasks.Task AccountForgetPasswordAsync() {
            return base.Channel.AccountForgetPasswordAsync();
        }
        
        public void AccountUpdate(string userAccount, string userName, string userEmail) {
            base.Channel.AccountUpdate(userAccount, userName, userEmail);
        }
        
        public System.Threading.Tasks.Task AccountUpdateAsync(string userAccount, string userName, string userEmail) {
            return base.Channel.AccountUpdateAsync(userAccount, userName, userEmail);
        }
        
        public string AccountUpdatePassword(string userAccount, string lastPassword, string newPassword) {
            return base.Channel.AccountUpdatePassword(userAccount, lastPassword, newPassword);
        }
        
        public System.Threading.Tasks.Task<string> AccountUpdatePasswordAsync(string userAccount, string lastPassword, string newPassword) {
            return base.Channel.AccountUpdatePasswordAsync(userAccount, lastPassword, newPassword);
        }
        
        public Aliquo.Core.Models.EnvironmentParameters GetEnvironmentParameters() {
            return base.Channel.GetEnvironmentParameters();
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.EnvironmentParameters> GetEnvironmentParametersAsync() {
            return base.Channel.GetEnvironmentParametersAsync();
        }
        
        public System.Data.DataSet GetDataSet(string tables, string fields, string condition, string order, string group, int maxRecords, bool generateSchema) {
            return base.Channel.GetDataSet(tables, fields, condition, order, group, maxRecords, generateSchema);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetAsync(string tables, string fields, string condition, string order, string group, int maxRecords, bool generateSchema) {
            return base.Channel.GetDataSetAsync(tables, fields, condition, order, group, maxRecords, generateSchema);
        }
        
        public System.Data.DataSet GetDataSetTable(string table, string fields, string condition, string order, string group, int maxRecords) {
            return base.Channel.GetDataSetTable(table, fields, condition, order, group, maxRecords);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> GetDataSetTableAsync(string table, string fields, string condition, string order, string group, int maxRecords) {
            return base.Channel.GetDataSetTableAsync(table, fields, condition, order, group, maxRecords);
        }
        
        public Aliquo.Core.Models.Data[] GetData(string tables, string fields, string condition, string order, string group, int maxRecords) {
            return base.Channel.GetData(tables, fields, condition, order, group, maxRecords);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.Data[]> GetDataAsync(string tables, string fields, string condition, string order, string group, int maxRecords) {
            return base.Channel.GetDataAsync(tables, fields, condition, order, group, maxRecords);
        }
        
        public Aliquo.Core.Models.Data[] GetDataTable(string table, string fields, string condition, string order, string group, int maxRecords) {
            return base.Channel.GetDataTable(table, fields, condition, order, group, maxRecords);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.Data[]> GetDataTableAsync(string table, string fields, string condition, string order, string group, int maxRecords) {
            return base.Channel.GetDataTableAsync(table, fields, condition, order, group, maxRecords);
        }
        
        public System.Data.DataSet SetDataSet(System.Data.DataSet data) {
            return base.Channel.SetDataSet(data);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> SetDataSetAsync(System.Data.DataSet data) {
            return base.Channel.SetDataSetAsync(data);
        }
        
        public System.Data.DataSet SetDataSetCondition(string conditionField, System.Data.DataSet data) {
            return base.Channel.SetDataSetCondition(conditionField, data);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> SetDataSetConditionAsync(string conditionField, System.Data.DataSet data) {
            return base.Channel.SetDataSetConditionAsync(conditionField, data);
        }
        
        public void ImportDataSet(string conditionFields, string fields, System.Data.DataSet data, bool allowInsert) {
            base.Channel.ImportDataSet(conditionFields, fields, data, allowInsert);
        }
        
        public System.Threading.Tasks.Task ImportDataSetAsync(string conditionFields, string fields, System.Data.DataSet data, bool allowInsert) {
            return base.Channel.ImportDataSetAsync(conditionFields, fields, data, allowInsert);
        }
        
        public Aliquo.Core.Models.Data[] AddData(Aliquo.Core.Models.Data[] data) {
            return base.Channel.AddData(data);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.Data[]> AddDataAsync(Aliquo.Core.Models.Data[] data) {
            return base.Channel.AddDataAsync(data);
        }
        
        public Aliquo.Core.Models.Data[] UpdateData(Aliquo.Core.Models.Data[] data) {
            return base.Channel.UpdateData(data);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.Data[]> UpdateDataAsync(Aliquo.Core.Models.Data[] data) {
            return base.Channel.UpdateDataAsync(data);
        }
        
        public void DeleteData(Aliquo.Core.Models.Data[] data) {
            base.Channel.DeleteData(data);
        }
        
        public System.Threading.Tasks.Task DeleteDataAsync(Aliquo.Core.Models.Data[] data) {
            return base.Channel.DeleteDataAsync(data);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZalbeVio.Server.ConfigurationMenuResponse ZalbeVio.Server.iEngine.ConfigurationMenu(ZalbeVio.Server.ConfigurationMenuRequest request) {
            return base.Channel.ConfigurationMenu(request);
        }
        
        public System.Data.DataTable ConfigurationMenu(ref System.DateTime dateCache) {
            ZalbeVio.Server.ConfigurationMenuRequest inValue = new ZalbeVio.Server.ConfigurationMenuRequest();
            inValue.dateCache = dateCache;
            ZalbeVio.Server.ConfigurationMenuResponse retVal = ((ZalbeVio.Server.iEngine)(this)).ConfigurationMenu(inValue);
            dateCache = retVal.dateCache;
            return retVal.ConfigurationMenuResult;
        }
        
        public System.Threading.Tasks.Task<ZalbeVio.Server.ConfigurationMenuResponse> ConfigurationMenuAsync(ZalbeVio.Server.ConfigurationMenuRequest request) {
            return base.Channel.ConfigurationMenuAsync(request);
        }
        
        public void ConfigurationTestTable(string table) {
            base.Channel.ConfigurationTestTable(table);
        }
        
        public System.Threading.Tasks.Task ConfigurationTestTableAsync(string table) {
            return base.Channel.ConfigurationTestTableAsync(table);
        }
        
        public void ConfigurationRenameTable(string table, string newName) {
            base.Channel.ConfigurationRenameTable(table, newName);
        }
        
        public System.Threading.Tasks.Task ConfigurationRenameTableAsync(string table, string newName) {
            return base.Channel.ConfigurationRenameTableAsync(table, newName);
        }
        
        public void ConfigurationDeleteTable(string table) {
            base.Channel.ConfigurationDeleteTable(table);
        }
        
        public System.Threading.Tasks.Task ConfigurationDeleteTableAsync(string table) {
            return base.Channel.ConfigurationDeleteTableAsync(table);
        }
        
        public string[] ConfigurationListTables(string dataBase) {
            return base.Channel.ConfigurationListTables(dataBase);
        }
        
        public System.Threading.Tasks.Task<string[]> ConfigurationListTablesAsync(string dataBase) {
            return base.Channel.ConfigurationListTablesAsync(dataBase);
        }
        
        public System.Data.DataTable ConfigurationTables(bool userModules) {
            return base.Channel.ConfigurationTables(userModules);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> ConfigurationTablesAsync(bool userModules) {
            return base.Channel.ConfigurationTablesAsync(userModules);
        }
        
        public System.Data.DataTable ConfigurationViewsTable(string table, string subprocess) {
            return base.Channel.ConfigurationViewsTable(table, subprocess);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> ConfigurationViewsTableAsync(string table, string subprocess) {
            return base.Channel.ConfigurationViewsTableAsync(table, subprocess);
        }
        
        public System.Data.DataTable ConfigurationListingsTable(string table, string subprocess) {
            return base.Channel.ConfigurationListingsTable(table, subprocess);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataTable> ConfigurationListingsTableAsync(string table, string subprocess) {
            return base.Channel.ConfigurationListingsTableAsync(table, subprocess);
        }
        
        public Aliquo.Core.Configuration.ListingSettingsInternal ConfigurationGetListingSettings(int id) {
            return base.Channel.ConfigurationGetListingSettings(id);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Configuration.ListingSettingsInternal> ConfigurationGetListingSettingsAsync(int id) {
            return base.Channel.ConfigurationGetListingSettingsAsync(id);
        }
        
        public int ConfigurationSetListingSettings(Aliquo.Core.Configuration.ListingSettingsInternal settings) {
            return base.Channel.ConfigurationSetListingSettings(settings);
        }
        
        public System.Threading.Tasks.Task<int> ConfigurationSetListingSettingsAsync(Aliquo.Core.Configuration.ListingSettingsInternal settings) {
            return base.Channel.ConfigurationSetListingSettingsAsync(settings);
        }
        
        public void ConfigurationDeleteListingSettings(int id) {
            base.Channel.ConfigurationDeleteListingSettings(id);
        }
        
        public System.Threading.Tasks.Task ConfigurationDeleteListingSettingsAsync(int id) {
            return base.Channel.ConfigurationDeleteListingSettingsAsync(id);
        }
        
        public string[] ConfigurationListingTemplates() {
            return base.Channel.ConfigurationListingTemplates();
        }
        
        public System.Threading.Tasks.Task<string[]> ConfigurationListingTemplatesAsync() {
            return base.Channel.ConfigurationListingTemplatesAsync();
        }
        
        public string ConfigurationGetCustomSettings(string code) {
            return base.Channel.ConfigurationGetCustomSettings(code);
        }
        
        public System.Threading.Tasks.Task<string> ConfigurationGetCustomSettingsAsync(string code) {
            return base.Channel.ConfigurationGetCustomSettingsAsync(code);
        }
        
        public void ConfigurationSetCustomSettings(string code, string settings) {
            base.Channel.ConfigurationSetCustomSettings(code, settings);
        }
        
        public System.Threading.Tasks.Task ConfigurationSetCustomSettingsAsync(string code, string settings) {
            return base.Channel.ConfigurationSetCustomSettingsAsync(code, settings);
        }
        
        public Aliquo.Core.Configuration.ReportSettings ConfigurationReport(Aliquo.Core.Configuration.ReportSettings reportSettings, Aliquo.Core.Configuration.ListingSettingsInternal listingSettings) {
            return base.Channel.ConfigurationReport(reportSettings, listingSettings);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Configuration.ReportSettings> ConfigurationReportAsync(Aliquo.Core.Configuration.ReportSettings reportSettings, Aliquo.Core.Configuration.ListingSettingsInternal listingSettings) {
            return base.Channel.ConfigurationReportAsync(reportSettings, listingSettings);
        }
        
        public void CloseReport(string fileSettings) {
            base.Channel.CloseReport(fileSettings);
        }
        
        public System.Threading.Tasks.Task CloseReportAsync(string fileSettings) {
            return base.Channel.CloseReportAsync(fileSettings);
        }
        
        public Aliquo.Core.Models.StateRowLock StateRowLock(string table, long id) {
            return base.Channel.StateRowLock(table, id);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.StateRowLock> StateRowLockAsync(string table, long id) {
            return base.Channel.StateRowLockAsync(table, id);
        }
        
        public void LockRow(string table, long id, string process) {
            base.Channel.LockRow(table, id, process);
        }
        
        public System.Threading.Tasks.Task LockRowAsync(string table, long id, string process) {
            return base.Channel.LockRowAsync(table, id, process);
        }
        
        public void UnlockRow(string table, long id) {
            base.Channel.UnlockRow(table, id);
        }
        
        public System.Threading.Tasks.Task UnlockRowAsync(string table, long id) {
            return base.Channel.UnlockRowAsync(table, id);
        }
        
        public string GetPathFilesServer() {
            return base.Channel.GetPathFilesServer();
        }
        
        public System.Threading.Tasks.Task<string> GetPathFilesServerAsync() {
            return base.Channel.GetPathFilesServerAsync();
        }
        
        public Aliquo.Core.Models.FileInfo[] GetListFiles(Aliquo.Core.FilesFolderType folderType, string subfolder) {
            return base.Channel.GetListFiles(folderType, subfolder);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.FileInfo[]> GetListFilesAsync(Aliquo.Core.FilesFolderType folderType, string subfolder) {
            return base.Channel.GetListFilesAsync(folderType, subfolder);
        }
        
        public Aliquo.Core.Models.FileInfo GetFileInfo(Aliquo.Core.FilesFolderType folerType, string subfolder, string fileName) {
            return base.Channel.GetFileInfo(folerType, subfolder, fileName);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.FileInfo> GetFileInfoAsync(Aliquo.Core.FilesFolderType folerType, string subfolder, string fileName) {
            return base.Channel.GetFileInfoAsync(folerType, subfolder, fileName);
        }
        
        public Aliquo.Core.Models.FileInfo GetTableFileInfo(int id) {
            return base.Channel.GetTableFileInfo(id);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.FileInfo> GetTableFileInfoAsync(int id) {
            return base.Channel.GetTableFileInfoAsync(id);
        }
        
        public Aliquo.Core.Models.TableFileProperties GetTableFileProperties(int id) {
            return base.Channel.GetTableFileProperties(id);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.TableFileProperties> GetTableFilePropertiesAsync(int id) {
            return base.Channel.GetTableFilePropertiesAsync(id);
        }
        
        public string UploadFile(string keyCache, byte[] bytes) {
            return base.Channel.UploadFile(keyCache, bytes);
        }
        
        public System.Threading.Tasks.Task<string> UploadFileAsync(string keyCache, byte[] bytes) {
            return base.Channel.UploadFileAsync(keyCache, bytes);
        }
        
        public byte[] DownloadFile(Aliquo.Core.FilesFolderType folderType, string subfolder, string fileName, int indexBlock, int lengthBlock) {
            return base.Channel.DownloadFile(folderType, subfolder, fileName, indexBlock, lengthBlock);
        }
        
        public System.Threading.Tasks.Task<byte[]> DownloadFileAsync(Aliquo.Core.FilesFolderType folderType, string subfolder, string fileName, int indexBlock, int lengthBlock) {
            return base.Channel.DownloadFileAsync(folderType, subfolder, fileName, indexBlock, lengthBlock);
        }
        
        public byte[] DownloadTableFile(int id, int indexBlock, int lengthBlock) {
            return base.Channel.DownloadTableFile(id, indexBlock, lengthBlock);
        }
        
        public System.Threading.Tasks.Task<byte[]> DownloadTableFileAsync(int id, int indexBlock, int lengthBlock) {
            return base.Channel.DownloadTableFileAsync(id, indexBlock, lengthBlock);
        }
        
        public Aliquo.Core.Models.FileInfo RegisterFile(string keyCache, Aliquo.Core.FilesFolderType folderType, string subfolder, Aliquo.Core.Models.FileInfo fileInfo, bool overwrite) {
            return base.Channel.RegisterFile(keyCache, folderType, subfolder, fileInfo, overwrite);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.FileInfo> RegisterFileAsync(string keyCache, Aliquo.Core.FilesFolderType folderType, string subfolder, Aliquo.Core.Models.FileInfo fileInfo, bool overwrite) {
            return base.Channel.RegisterFileAsync(keyCache, folderType, subfolder, fileInfo, overwrite);
        }
        
        public Aliquo.Core.Models.TableFileProperties RegisterTableFile(string keyCache, Aliquo.Core.Models.TableFileProperties fileProperties, bool overwrite) {
            return base.Channel.RegisterTableFile(keyCache, fileProperties, overwrite);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.TableFileProperties> RegisterTableFileAsync(string keyCache, Aliquo.Core.Models.TableFileProperties fileProperties, bool overwrite) {
            return base.Channel.RegisterTableFileAsync(keyCache, fileProperties, overwrite);
        }
        
        public void DeleteFile(Aliquo.Core.FilesFolderType folderType, string subfolder, string fileName) {
            base.Channel.DeleteFile(folderType, subfolder, fileName);
        }
        
        public System.Threading.Tasks.Task DeleteFileAsync(Aliquo.Core.FilesFolderType folderType, string subfolder, string fileName) {
            return base.Channel.DeleteFileAsync(folderType, subfolder, fileName);
        }
        
        public void DeleteTableFile(int id) {
            base.Channel.DeleteTableFile(id);
        }
        
        public System.Threading.Tasks.Task DeleteTableFileAsync(int id) {
            return base.Channel.DeleteTableFileAsync(id);
        }
        
        public Aliquo.Core.Models.Document GetDocument(long idDocument) {
            return base.Channel.GetDocument(idDocument);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.Document> GetDocumentAsync(long idDocument) {
            return base.Channel.GetDocumentAsync(idDocument);
        }
        
        public long SetDocument(Aliquo.Core.Models.Document data) {
            return base.Channel.SetDocument(data);
        }
        
        public System.Threading.Tasks.Task<long> SetDocumentAsync(Aliquo.Core.Models.Document data) {
            return base.Channel.SetDocumentAsync(data);
        }
        
        public void DeleteDocument(long idDocument) {
            base.Channel.DeleteDocument(idDocument);
        }
        
        public System.Threading.Tasks.Task DeleteDocumentAsync(long idDocument) {
            return base.Channel.DeleteDocumentAsync(idDocument);
        }
        
        public long DocumentToInvoice(long idDocument) {
            return base.Channel.DocumentToInvoice(idDocument);
        }
        
        public System.Threading.Tasks.Task<long> DocumentToInvoiceAsync(long idDocument) {
            return base.Channel.DocumentToInvoiceAsync(idDocument);
        }
        
        public void InvoiceSendByEmail(long idInvoice) {
            base.Channel.InvoiceSendByEmail(idInvoice);
        }
        
        public System.Threading.Tasks.Task InvoiceSendByEmailAsync(long idInvoice) {
            return base.Channel.InvoiceSendByEmailAsync(idInvoice);
        }
        
        public Aliquo.Core.Models.ProductionActivity SetProductionActivity(Aliquo.Core.Models.ProductionActivity activity) {
            return base.Channel.SetProductionActivity(activity);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.ProductionActivity> SetProductionActivityAsync(Aliquo.Core.Models.ProductionActivity activity) {
            return base.Channel.SetProductionActivityAsync(activity);
        }
        
        public Aliquo.Core.Models.ProductionActivity[] SetProductionActivities(Aliquo.Core.Models.ProductionActivity[] activities) {
            return base.Channel.SetProductionActivities(activities);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.ProductionActivity[]> SetProductionActivitiesAsync(Aliquo.Core.Models.ProductionActivity[] activities) {
            return base.Channel.SetProductionActivitiesAsync(activities);
        }
        
        public Aliquo.Core.Models.ProductionActivity[] StartProductionActivities(Aliquo.Core.Models.ProductionActivity[] activities) {
            return base.Channel.StartProductionActivities(activities);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.ProductionActivity[]> StartProductionActivitiesAsync(Aliquo.Core.Models.ProductionActivity[] activities) {
            return base.Channel.StartProductionActivitiesAsync(activities);
        }
        
        public Aliquo.Core.Models.ProductionActivity[] EndProductionActivities(Aliquo.Core.Models.ProductionActivity[] activities) {
            return base.Channel.EndProductionActivities(activities);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.ProductionActivity[]> EndProductionActivitiesAsync(Aliquo.Core.Models.ProductionActivity[] activities) {
            return base.Channel.EndProductionActivitiesAsync(activities);
        }
        
        public Aliquo.Core.Models.ProductionActivity[] GetProductionActivitiesPending(Aliquo.Core.ProductionActivityType type, string code) {
            return base.Channel.GetProductionActivitiesPending(type, code);
        }
        
        public System.Threading.Tasks.Task<Aliquo.Core.Models.ProductionActivity[]> GetProductionActivitiesPendingAsync(Aliquo.Core.ProductionActivityType type, string code) {
            return base.Channel.GetProductionActivitiesPendingAsync(type, code);
        }
        
        public void AddProductionLogisticInOrder(long idOrder, Aliquo.Core.Models.DocumentLineLogistic[] logistic) {
            base.Channel.AddProductionLogisticInOrder(idOrder, logistic);
        }
        
        public System.Threading.Tasks.Task AddProductionLogisticInOrderAsync(long idOrder, Aliquo.Core.Models.DocumentLineLogistic[] logistic) {
            return base.Channel.AddProductionLogisticInOrderAsync(idOrder, logistic);
        }
        
        public void AddProductionLogisticInLine(long idLine, Aliquo.Core.Models.DocumentLineLogistic[] logistic) {
            base.Channel.AddProductionLogisticInLine(idLine, logistic);
        }
        
        public System.Threading.Tasks.Task AddProductionLogisticInLineAsync(long idLine, Aliquo.Core.Models.DocumentLineLogistic[] logistic) {
            return base.Channel.AddProductionLogisticInLineAsync(idLine, logistic);
        }
        
        public object Execute(string assemblyName, string methodName, object[] parameters) {
            return base.Channel.Execute(assemblyName, methodName, parameters);
        }
        
        public System.Threading.Tasks.Task<object> ExecuteAsync(string assemblyName, string methodName, object[] parameters) {
            return base.Channel.ExecuteAsync(assemblyName, methodName, parameters);
        }
    }
}
