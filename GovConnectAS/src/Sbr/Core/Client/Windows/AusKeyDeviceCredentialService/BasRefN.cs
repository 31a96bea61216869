namespace Sbr.Core.Client.Windows.AusKeyDeviceCredentialService {
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AuskeyDeviceCredentialTypeDto", Namespace="http://schemas.datacontract.org/2004/07/AuskeyDeviceCredential.Messages.DTO")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum AuskeyDeviceCredentialTypeDto : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RA = 1,
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="AusKeyDeviceCredentialService.IAuskeyDeviceCredentialService")]
    public interface IAuskeyDeviceCredentialService {
        
        [OperationContractAttribute(Action="http://tempuri.org/IAuskeyDeviceCredentialService/GetAuskeyDeviceCredential", ReplyAction="http://tempuri.org/IAuskeyDeviceCredentialService/GetAuskeyDeviceCredentialResponse")]
        AuskeyDeviceCredentialResponse GetAuskeyDeviceCredential(AuskeyDeviceCredentialRequest request);
    }
}
namespace Sbr.Core.Client.Windows.AuthenticationService {
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="AuthenticationService.IAuthenticationService")]
    public interface IAuthenticationService {
        
        [OperationContractAttribute(Action="http://tempuri.org/IAuthenticationService/IsLoggedIn", ReplyAction="http://tempuri.org/IAuthenticationService/IsLoggedInResponse")]
        bool IsLoggedIn();
        
        [OperationContractAttribute(Action="http://tempuri.org/IAuthenticationService/LogIn", ReplyAction="http://tempuri.org/IAuthenticationService/LogInResponse")]
        bool LogIn(out string failureText, string userId, string password);
        
        [OperationContractAttribute(Action="http://tempuri.org/IAuthenticationService/LogOut", ReplyAction="http://tempuri.org/IAuthenticationService/LogOutResponse")]
        void LogOut();
    }
}
