namespace Sbr.Core.Client.Windows.AuthenticationService
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AuthenticationServiceClient : System.ServiceModel.ClientBase<Sbr.Core.Client.Windows.AuthenticationService.IAuthenticationService>, Sbr.Core.Client.Windows.AuthenticationService.IAuthenticationService
    {
        
        public AuthenticationServiceClient()
        {
        }
        
        public AuthenticationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public AuthenticationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public AuthenticationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public AuthenticationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public bool IsLoggedIn()
        {
            return base.Channel.IsLoggedIn();
        }
        
        public bool LogIn(out string failureText, string userId, string password)
        {
            return base.Channel.LogIn(out failureText, userId, password);
        }
        
        public void LogOut()
        {
            base.Channel.LogOut();
        }
    }
}
