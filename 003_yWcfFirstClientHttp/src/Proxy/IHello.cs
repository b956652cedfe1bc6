namespace y.WcfFirst.ClientHttp.Proxy {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Proxy.IHello")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IHello {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHello/Say", ReplyAction="http://tempuri.org/IHello/SayResponse")]
        string Say(string name);
    }
}
