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
}
