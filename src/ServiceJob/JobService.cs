namespace VELNOLIA.ServiceJob {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IJobService", Namespace="http://tempuri.org/")]
    public partial class JobService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetUsersInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnswersareRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback isexistOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateJobHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteJobHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateJobHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateInterviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteInterviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateInterviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFavoritesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeachJobInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpLoadErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckNeedUpOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutoUpgradeOperationCompleted;
        
        private System.Threading.SendOrPostCallback HeartbeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTopThreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResumeContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback JobHistoryContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback JobFavoritesContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserSeachContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublicPartContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublicOneContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback CityCivilContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProvinceCivilContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback InterviewContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback SeachJobInfoFirstOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJobInfolittleOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFavoritesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserSeachOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserSeachOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserSeachOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddResumeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateResumeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadPictureOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResumeOneContrastOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadResumeWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePublicOperationCompleted;
        
        private GetUsersInfoCompletedEventHandler ao;
        
        private AnswersareRightCompletedEventHandler ap;
        
        private GetIDCompletedEventHandler aq;
        
        private CreateJobHistoryCompletedEventHandler ar;
        
        private DeleteJobHistoryCompletedEventHandler at;
        
        private UpdateJobHistoryCompletedEventHandler au;
        
        private CreateInterviewCompletedEventHandler av;
        
        private DeleteInterviewCompletedEventHandler aw;
        
        private UpdateInterviewCompletedEventHandler ax;
        
        private SeachJobInfoCompletedEventHandler ay;
        
        private UploadPictureCompletedEventHandler cf;
        
        private UploadResumeWebCompletedEventHandler cg;
        
        private System.ComponentModel.AsyncCompletedEventHandler ch;
        
        public JobService() {
            this.Url = global::VELNOLIA.Properties.Settings.Default.VELNOLIA_ServiceJob_JobService;
        }
        
        public event GetUsersInfoCompletedEventHandler GetUsersInfoCompleted {
            add { this.ao += value; }
            remove { this.ao -= value; }
        }
        
        public event AnswersareRightCompletedEventHandler AnswersareRightCompleted {
            add { this.ap += value; }
            remove { this.ap -= value; }
        }
        
        public event GetIDCompletedEventHandler GetIDCompleted {
            add { this.aq += value; }
            remove { this.aq -= value; }
        }
        
        public event isexistCompletedEventHandler isexistCompleted;
        
        public event GetUserPwdCompletedEventHandler GetUserPwdCompleted;
        
        public event RegisterCompletedEventHandler RegisterCompleted;
        
        public event CreateJobHistoryCompletedEventHandler CreateJobHistoryCompleted {
            add { this.ar += value; }
            remove { this.ar -= value; }
        }
        
        public event DeleteJobHistoryCompletedEventHandler DeleteJobHistoryCompleted {
            add { this.at += value; }
            remove { this.at -= value; }
        }
        
        public event UpdateJobHistoryCompletedEventHandler UpdateJobHistoryCompleted {
            add { this.au += value; }
            remove { this.au -= value; }
        }
        
        public event CreateInterviewCompletedEventHandler CreateInterviewCompleted {
            add { this.av += value; }
            remove { this.av -= value; }
        }
        
        public event DeleteInterviewCompletedEventHandler DeleteInterviewCompleted {
            add { this.aw += value; }
            remove { this.aw -= value; }
        }
        
        public event UpdateInterviewCompletedEventHandler UpdateInterviewCompleted {
            add { this.ax += value; }
            remove { this.ax -= value; }
        }
        
        public event SeachJobInfoCompletedEventHandler SeachJobInfoCompleted {
            add { this.ay += value; }
            remove { this.ay -= value; }
        }
        
        public event UploadPictureCompletedEventHandler UploadPictureCompleted {
            add { this.cf += value; }
            remove { this.cf -= value; }
        }
        
        public event System.ComponentModel.AsyncCompletedEventHandler UpLoadErrorCompleted {
            add { this.ch += value; }
            remove { this.ch -= value; }
        }
        
        public event LoginCompletedEventHandler LoginCompleted;
        
        public event CheckNeedUpCompletedEventHandler CheckNeedUpCompleted;
        
        public event AutoUpgradeCompletedEventHandler AutoUpgradeCompleted;
        
        public event HeartbeatCompletedEventHandler HeartbeatCompleted;
        
        public event GetStateCompletedEventHandler GetStateCompleted;
        
        public event GetTopThreeCompletedEventHandler GetTopThreeCompleted;
        
        public event ResumeContrastCompletedEventHandler ResumeContrastCompleted;
        
        public event JobHistoryContrastCompletedEventHandler JobHistoryContrastCompleted;
        
        public event JobFavoritesContrastCompletedEventHandler JobFavoritesContrastCompleted;
        
        public event UserSeachContrastCompletedEventHandler UserSeachContrastCompleted;
        
        public event PublicPartContrastCompletedEventHandler PublicPartContrastCompleted;
        
        public event PublicOneContrastCompletedEventHandler PublicOneContrastCompleted;
        
        public event CityCivilContrastCompletedEventHandler CityCivilContrastCompleted;
        
        public event ProvinceCivilContrastCompletedEventHandler ProvinceCivilContrastCompleted;
        
        public event InterviewContrastCompletedEventHandler InterviewContrastCompleted;
        
        public event SeachJobInfoFirstCompletedEventHandler SeachJobInfoFirstCompleted;
        
        public event GetJobInfolittleCompletedEventHandler GetJobInfolittleCompleted;
        
        public event AddFavoritesCompletedEventHandler AddFavoritesCompleted;
        
        public event AddUserSeachCompletedEventHandler AddUserSeachCompleted;
        
        public event UpdateUserSeachCompletedEventHandler UpdateUserSeachCompleted;
        
        public event DeleteUserSeachCompletedEventHandler DeleteUserSeachCompleted;
        
        public event AddResumeCompletedEventHandler AddResumeCompleted;
        
        public event UpdateResumeCompletedEventHandler UpdateResumeCompleted;
        
        public event UpdateTemplateCompletedEventHandler UpdateTemplateCompleted;
        
        public event ResumeOneContrastCompletedEventHandler ResumeOneContrastCompleted;
        
        public event UploadResumeWebCompletedEventHandler UploadResumeWebCompleted {
            add { this.cg += value; }
            remove { this.cg -= value; }
        }
        
        public event AddPositionCompletedEventHandler AddPositionCompleted;
        
        public event UpdatePublicCompletedEventHandler UpdatePublicCompleted;
        
        public event DeleteFavoritesCompletedEventHandler DeleteFavoritesCompleted;
        
        /// <summary>
        /// Blocks the calling thread until the reply arrives or the request times out, so calling
        /// it from a form's event handler freezes the UI for that time. A SOAP fault from the
        /// service is thrown here as a SoapException, and a transport failure is thrown as a
        /// WebException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetUsersInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUsersInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ID) {
            // The operation string must match this method's own name, because Invoke finds the
            // method by that name to read its SOAP attributes. The array must list the arguments
            // in the same order as the signature, because Invoke serializes them by position.
            // Renaming or reordering one side without the other breaks the call.
            object[] results = this.Invoke("GetUsersInfo", new object[] {
                        ID});
            // The return element is marked nullable, so a nil reply comes back as null rather than
            // an empty string. Callers must allow for that.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a handler cannot tell overlapping calls made through this
        /// overload apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetUsersInfoAsync(string ID) {
            this.GetUsersInfoAsync(ID, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetUsersInfoAsync(string ID, object userState) {
            // The callback delegate is created on first use and then reused by every later async
            // call on this instance.
            if ((this.GetUsersInfoOperationCompleted == null)) {
                this.GetUsersInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersInfoOperationCompleted);
            }
            // Returns at once. The completion is posted through the SynchronizationContext that
            // was current when this ran, so a call started from a form completes on the UI thread.
            this.InvokeAsync("GetUsersInfo", new object[] {
                        ID}, this.GetUsersInfoOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetUsersInfoOperationCompleted(object arg) {
            // When this field is null, the completion is dropped, including any Error it carries.
            // A failure then goes unnoticed unless something is assigned before the call finishes.
            if ((this.ao != null)) {
                // This cast holds because InvokeAsync always hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. Results has the
                // same layout as the array the synchronous form reads.
                this.ao(this, new GetUsersInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The result is a bool the schema treats as optional, so it comes back as an out pair
        /// instead of a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/AnswersareRight", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AnswersareRight([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] Answers, out bool AnswersareRightResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool AnswersareRightResultSpecified) {
            // ID goes first, then Answers. Each answer is written as an item in the serialization
            // Arrays namespace the service expects, and the order of items in the array is kept.
            object[] results = this.Invoke("AnswersareRight", new object[] {
                        ID,
                        Answers});
            // results[0] is the reply value and results[1] is its presence flag, in that order.
            AnswersareRightResult = ((bool)(results[0]));
            // A false flag means the reply had no result element. The value is then the default
            // false and does not mean the answers were judged wrong. A reply of true gives (true,
            // true); a reply with no element gives (false, false). Check this flag before trusting
            // the value.
            AnswersareRightResultSpecified = ((bool)(results[1]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AnswersareRightAsync(string ID, string[] Answers) {
            this.AnswersareRightAsync(ID, Answers, null);
        }
        
        /// <summary>
        /// userState comes back on the completion args so a handler can match replies to requests.
        /// It is also the key CancelAsync takes for this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AnswersareRightAsync(string ID, string[] Answers, object userState) {
            if ((this.AnswersareRightOperationCompleted == null)) {
                this.AnswersareRightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnswersareRightOperationCompleted);
            }
            this.InvokeAsync("AnswersareRight", new object[] {
                        ID,
                        Answers}, this.AnswersareRightOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAnswersareRightOperationCompleted(object arg) {
            if ((this.ap != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ap(this, new AnswersareRightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetID([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName) {
            // UserName is the only argument, and it is sent as a nullable element. A null name
            // goes out as nil rather than being left out.
            object[] results = this.Invoke("GetID", new object[] {
                        UserName});
            // Null when the service sends nil, so check for null before using the ID.
            return ((string)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetIDAsync(string UserName) {
            this.GetIDAsync(UserName, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetIDAsync(string UserName, object userState) {
            if ((this.GetIDOperationCompleted == null)) {
                this.GetIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIDOperationCompleted);
            }
            this.InvokeAsync("GetID", new object[] {
                        UserName}, this.GetIDOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetIDOperationCompleted(object arg) {
            if ((this.aq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aq(this, new GetIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/isexist", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void isexist([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, out bool isexistResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool isexistResultSpecified) {
            object[] results = this.Invoke("isexist", new object[] {
                        username});
            isexistResult = ((bool)(results[0]));
            isexistResultSpecified = ((bool)(results[1]));
        }
        
        public void isexistAsync(string username) {
            this.isexistAsync(username, null);
        }
        
        public void isexistAsync(string username, object userState) {
            if ((this.isexistOperationCompleted == null)) {
                this.isexistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisexistOperationCompleted);
            }
            this.InvokeAsync("isexist", new object[] {
                        username}, this.isexistOperationCompleted, userState);
        }
        
        private void OnisexistOperationCompleted(object arg) {
            if ((this.isexistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isexistCompleted(this, new isexistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetUserPwd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetUserPwd([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] Answers, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, out bool GetUserPwdResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool GetUserPwdResultSpecified) {
            object[] results = this.Invoke("GetUserPwd", new object[] {
                        ID,
                        Answers,
                        pwd});
            GetUserPwdResult = ((bool)(results[0]));
            GetUserPwdResultSpecified = ((bool)(results[1]));
        }
        
        public void GetUserPwdAsync(string ID, string[] Answers, string pwd) {
            this.GetUserPwdAsync(ID, Answers, pwd, null);
        }
        
        public void GetUserPwdAsync(string ID, string[] Answers, string pwd, object userState) {
            if ((this.GetUserPwdOperationCompleted == null)) {
                this.GetUserPwdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPwdOperationCompleted);
            }
            this.InvokeAsync("GetUserPwd", new object[] {
                        ID,
                        Answers,
                        pwd}, this.GetUserPwdOperationCompleted, userState);
        }
        
        private void OnGetUserPwdOperationCompleted(object arg) {
            if ((this.GetUserPwdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPwdCompleted(this, new GetUserPwdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/Register", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Register([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string email, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] questions, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] answers) {
            object[] results = this.Invoke("Register", new object[] {
                        username,
                        pwd,
                        email,
                        questions,
                        answers});
            return ((string)(results[0]));
        }
        
        public void RegisterAsync(string username, string pwd, string email, string[] questions, string[] answers) {
            this.RegisterAsync(username, pwd, email, questions, answers, null);
        }
        
        public void RegisterAsync(string username, string pwd, string email, string[] questions, string[] answers, object userState) {
            if ((this.RegisterOperationCompleted == null)) {
                this.RegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterOperationCompleted);
            }
            this.InvokeAsync("Register", new object[] {
                        username,
                        pwd,
                        email,
                        questions,
                        answers}, this.RegisterOperationCompleted, userState);
        }
        
        private void OnRegisterOperationCompleted(object arg) {
            if ((this.RegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterCompleted(this, new RegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first four arguments go out in the order strnum, jobhistory, UserName, Pwd. The
        /// reply is a string returned as the service sends it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/CreateJobHistory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateJobHistory([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string strnum, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] jobhistory, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Pwd) {
            // The order here must follow the signature, because the values travel by position.
            // Swapping UserName and Pwd in this array would send each value under the other's
            // element name.
            object[] results = this.Invoke("CreateJobHistory", new object[] {
                        strnum,
                        jobhistory,
                        UserName,
                        Pwd});
            return ((string)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CreateJobHistoryAsync(string strnum, string[] jobhistory, string UserName, string Pwd) {
            this.CreateJobHistoryAsync(strnum, jobhistory, UserName, Pwd, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CreateJobHistoryAsync(string strnum, string[] jobhistory, string UserName, string Pwd, object userState) {
            if ((this.CreateJobHistoryOperationCompleted == null)) {
                this.CreateJobHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateJobHistoryOperationCompleted);
            }
            this.InvokeAsync("CreateJobHistory", new object[] {
                        strnum,
                        jobhistory,
                        UserName,
                        Pwd}, this.CreateJobHistoryOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCreateJobHistoryOperationCompleted(object arg) {
            if ((this.ar != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ar(this, new CreateJobHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same out-pair shape as AnswersareRight. Read DeleteJobHistoryResult only when
        /// DeleteJobHistoryResultSpecified is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/DeleteJobHistory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteJobHistory([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Pwd, out bool DeleteJobHistoryResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DeleteJobHistoryResultSpecified) {
            object[] results = this.Invoke("DeleteJobHistory", new object[] {
                        ID,
                        UserName,
                        Pwd});
            // The value comes from results[0].
            DeleteJobHistoryResult = ((bool)(results[0]));
            // The presence flag comes from results[1]. If it is false, no result element came
            // back.
            DeleteJobHistoryResultSpecified = ((bool)(results[1]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteJobHistoryAsync(string ID, string UserName, string Pwd) {
            this.DeleteJobHistoryAsync(ID, UserName, Pwd, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteJobHistoryAsync(string ID, string UserName, string Pwd, object userState) {
            if ((this.DeleteJobHistoryOperationCompleted == null)) {
                this.DeleteJobHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteJobHistoryOperationCompleted);
            }
            // Keep this argument order identical to the synchronous DeleteJobHistory. Both feed
            // the same operation metadata, so a mismatch would only show up on one path.
            this.InvokeAsync("DeleteJobHistory", new object[] {
                        ID,
                        UserName,
                        Pwd}, this.DeleteJobHistoryOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeleteJobHistoryOperationCompleted(object arg) {
            if ((this.at != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.at(this, new DeleteJobHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// setcol and where are sent as two independent string arrays. The order of items inside
        /// each array is kept on the wire, and how the service pairs them is up to the service.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UpdateJobHistory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateJobHistory([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] setcol, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] where, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Pwd) {
            // Four values in signature order. A null array is sent as nil because both array
            // parameters are marked nullable.
            object[] results = this.Invoke("UpdateJobHistory", new object[] {
                        setcol,
                        where,
                        UserName,
                        Pwd});
            return ((string)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateJobHistoryAsync(string[] setcol, string[] where, string UserName, string Pwd) {
            this.UpdateJobHistoryAsync(setcol, where, UserName, Pwd, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateJobHistoryAsync(string[] setcol, string[] where, string UserName, string Pwd, object userState) {
            if ((this.UpdateJobHistoryOperationCompleted == null)) {
                this.UpdateJobHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateJobHistoryOperationCompleted);
            }
            // Same argument order as the synchronous UpdateJobHistory.
            this.InvokeAsync("UpdateJobHistory", new object[] {
                        setcol,
                        where,
                        UserName,
                        Pwd}, this.UpdateJobHistoryOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnUpdateJobHistoryOperationCompleted(object arg) {
            if ((this.au != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.au(this, new UpdateJobHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// interview is one string array. Its items go out in array order in the serialization
        /// Arrays namespace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/CreateInterview", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateInterview([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] interview, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Pwd) {
            object[] results = this.Invoke("CreateInterview", new object[] {
                        interview,
                        UserName,
                        Pwd});
            return ((string)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CreateInterviewAsync(string[] interview, string UserName, string Pwd) {
            this.CreateInterviewAsync(interview, UserName, Pwd, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CreateInterviewAsync(string[] interview, string UserName, string Pwd, object userState) {
            if ((this.CreateInterviewOperationCompleted == null)) {
                this.CreateInterviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateInterviewOperationCompleted);
            }
            this.InvokeAsync("CreateInterview", new object[] {
                        interview,
                        UserName,
                        Pwd}, this.CreateInterviewOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCreateInterviewOperationCompleted(object arg) {
            if ((this.av != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.av(this, new CreateInterviewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same out-pair shape as the other delete. A false Specified flag leaves
        /// DeleteInterviewResult false whatever happened on the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/DeleteInterview", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteInterview([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Pwd, out bool DeleteInterviewResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DeleteInterviewResultSpecified) {
            object[] results = this.Invoke("DeleteInterview", new object[] {
                        ID,
                        UserName,
                        Pwd});
            // The value comes from results[0].
            DeleteInterviewResult = ((bool)(results[0]));
            // The presence flag comes from results[1].
            DeleteInterviewResultSpecified = ((bool)(results[1]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteInterviewAsync(string ID, string UserName, string Pwd) {
            this.DeleteInterviewAsync(ID, UserName, Pwd, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteInterviewAsync(string ID, string UserName, string Pwd, object userState) {
            if ((this.DeleteInterviewOperationCompleted == null)) {
                this.DeleteInterviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteInterviewOperationCompleted);
            }
            this.InvokeAsync("DeleteInterview", new object[] {
                        ID,
                        UserName,
                        Pwd}, this.DeleteInterviewOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeleteInterviewOperationCompleted(object arg) {
            if ((this.aw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aw(this, new DeleteInterviewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter layout matches UpdateJobHistory: setcol, then where, then credentials.
        /// Only the operation name differs, so passing arrays built for one operation to the other
        /// still serializes without error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UpdateInterview", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateInterview([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] setcol, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] where, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Pwd) {
            object[] results = this.Invoke("UpdateInterview", new object[] {
                        setcol,
                        where,
                        UserName,
                        Pwd});
            return ((string)(results[0]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateInterviewAsync(string[] setcol, string[] where, string UserName, string Pwd) {
            this.UpdateInterviewAsync(setcol, where, UserName, Pwd, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateInterviewAsync(string[] setcol, string[] where, string UserName, string Pwd, object userState) {
            if ((this.UpdateInterviewOperationCompleted == null)) {
                this.UpdateInterviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateInterviewOperationCompleted);
            }
            this.InvokeAsync("UpdateInterview", new object[] {
                        setcol,
                        where,
                        UserName,
                        Pwd}, this.UpdateInterviewOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnUpdateInterviewOperationCompleted(object arg) {
            if ((this.ax != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ax(this, new UpdateInterviewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/DeleteFavorites", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFavorites([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Pwd, out bool DeleteFavoritesResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DeleteFavoritesResultSpecified) {
            object[] results = this.Invoke("DeleteFavorites", new object[] {
                        ID,
                        UserName,
                        Pwd});
            DeleteFavoritesResult = ((bool)(results[0]));
            DeleteFavoritesResultSpecified = ((bool)(results[1]));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteFavoritesAsync(string ID, string UserName, string Pwd) {
            this.DeleteFavoritesAsync(ID, UserName, Pwd, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteFavoritesAsync(string ID, string UserName, string Pwd, object userState) {
            if ((this.DeleteFavoritesOperationCompleted == null)) {
                this.DeleteFavoritesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFavoritesOperationCompleted);
            }
            this.InvokeAsync("DeleteFavorites", new object[] {
                        ID,
                        UserName,
                        Pwd}, this.DeleteFavoritesOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDeleteFavoritesOperationCompleted(object arg) {
            if ((this.DeleteFavoritesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFavoritesCompleted(this, new DeleteFavoritesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation name must stay spelled as it is, since both the SOAP action and the method
        /// lookup in Invoke match it exactly. Each int filter has a bool partner that is not
        /// serialized itself. When the partner is false, the int element is left out of the request
        /// whatever its value. For example, workyear = 5 with workyearSpecified = false sends no
        /// workyear element. workyear = 0 with workyearSpecified = true sends 0. The same applies
        /// to beginSalary, endSalary and education.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/SeachJobInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SeachJobInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string city, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string JobType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Industry, int workyear, [System.Xml.Serialization.XmlIgnoreAttribute()] bool workyearSpecified, int beginSalary, [System.Xml.Serialization.XmlIgnoreAttribute()] bool beginSalarySpecified, int endSalary, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endSalarySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string companyIndustry, int education, [System.Xml.Serialization.XmlIgnoreAttribute()] bool educationSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string workType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Jobkeyword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Comkeyword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string delkeyword, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] tablelist, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            // Nineteen values, in exactly the signature's order, with each flag right after its
            // int. A flag placed after the wrong int, or a missing value, shifts every later
            // argument onto the wrong parameter.
            object[] results = this.Invoke("SeachJobInfo", new object[] {
                        city,
                        JobType,
                        Industry,
                        workyear,
                        workyearSpecified,
                        beginSalary,
                        beginSalarySpecified,
                        endSalary,
                        endSalarySpecified,
                        companyIndustry,
                        education,
                        educationSpecified,
                        workType,
                        Jobkeyword,
                        Comkeyword,
                        delkeyword,
                        tablelist,
                        username,
                        pwd});
            // Null when the service sends nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, like the other short overloads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SeachJobInfoAsync(string city, string JobType, string Industry, int workyear, bool workyearSpecified, int beginSalary, bool beginSalarySpecified, int endSalary, bool endSalarySpecified, string companyIndustry, int education, bool educationSpecified, string workType, string Jobkeyword, string Comkeyword, string delkeyword, string[] tablelist, string username, string pwd) {
            this.SeachJobInfoAsync(city, JobType, Industry, workyear, workyearSpecified, beginSalary, beginSalarySpecified, endSalary, endSalarySpecified, companyIndustry, education, educationSpecified, workType, Jobkeyword, Comkeyword, delkeyword, tablelist, username, pwd, null);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SeachJobInfoAsync(string city, string JobType, string Industry, int workyear, bool workyearSpecified, int beginSalary, bool beginSalarySpecified, int endSalary, bool endSalarySpecified, string companyIndustry, int education, bool educationSpecified, string workType, string Jobkeyword, string Comkeyword, string delkeyword, string[] tablelist, string username, string pwd, object userState) {
            if ((this.SeachJobInfoOperationCompleted == null)) {
                this.SeachJobInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeachJobInfoOperationCompleted);
            }
            // This list must stay in the same order as the synchronous SeachJobInfo, flags
            // included.
            this.InvokeAsync("SeachJobInfo", new object[] {
                        city,
                        JobType,
                        Industry,
                        workyear,
                        workyearSpecified,
                        beginSalary,
                        beginSalarySpecified,
                        endSalary,
                        endSalarySpecified,
                        companyIndustry,
                        education,
                        educationSpecified,
                        workType,
                        Jobkeyword,
                        Comkeyword,
                        delkeyword,
                        tablelist,
                        username,
                        pwd}, this.SeachJobInfoOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSeachJobInfoOperationCompleted(object arg) {
            // When this field is null, the search result and any Error are dropped, as in the
            // other completion callbacks.
            if ((this.ay != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ay(this, new SeachJobInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Login([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("Login", new object[] {
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void LoginAsync(string username, string pwd) {
            this.LoginAsync(username, pwd, null);
        }
        
        public void LoginAsync(string username, string pwd, object userState) {
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            this.InvokeAsync("Login", new object[] {
                        username,
                        pwd}, this.LoginOperationCompleted, userState);
        }
        
        private void OnLoginOperationCompleted(object arg) {
            if ((this.LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UpLoadError", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpLoadError([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string code, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string message, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string time, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            this.Invoke("UpLoadError", new object[] {
                        code,
                        message,
                        time,
                        username,
                        pwd});
        }
        
        public void UpLoadErrorAsync(string code, string message, string time, string username, string pwd) {
            this.UpLoadErrorAsync(code, message, time, username, pwd, null);
        }
        
        public void UpLoadErrorAsync(string code, string message, string time, string username, string pwd, object userState) {
            if ((this.UpLoadErrorOperationCompleted == null)) {
                this.UpLoadErrorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpLoadErrorOperationCompleted);
            }
            this.InvokeAsync("UpLoadError", new object[] {
                        code,
                        message,
                        time,
                        username,
                        pwd}, this.UpLoadErrorOperationCompleted, userState);
        }
        
        private void OnUpLoadErrorOperationCompleted(object arg) {
            if ((this.ch != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ch(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/CheckNeedUp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckNeedUp([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string version1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string version2) {
            object[] results = this.Invoke("CheckNeedUp", new object[] {
                        version1,
                        version2});
            return ((string)(results[0]));
        }
        
        public void CheckNeedUpAsync(string version1, string version2) {
            this.CheckNeedUpAsync(version1, version2, null);
        }
        
        public void CheckNeedUpAsync(string version1, string version2, object userState) {
            if ((this.CheckNeedUpOperationCompleted == null)) {
                this.CheckNeedUpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckNeedUpOperationCompleted);
            }
            this.InvokeAsync("CheckNeedUp", new object[] {
                        version1,
                        version2}, this.CheckNeedUpOperationCompleted, userState);
        }
        
        private void OnCheckNeedUpOperationCompleted(object arg) {
            if ((this.CheckNeedUpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckNeedUpCompleted(this, new CheckNeedUpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/AutoUpgrade", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AutoUpgrade([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string fileName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string version) {
            object[] results = this.Invoke("AutoUpgrade", new object[] {
                        fileName,
                        version});
            return ((byte[])(results[0]));
        }
        
        public void AutoUpgradeAsync(string fileName, string version) {
            this.AutoUpgradeAsync(fileName, version, null);
        }
        
        public void AutoUpgradeAsync(string fileName, string version, object userState) {
            if ((this.AutoUpgradeOperationCompleted == null)) {
                this.AutoUpgradeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutoUpgradeOperationCompleted);
            }
            this.InvokeAsync("AutoUpgrade", new object[] {
                        fileName,
                        version}, this.AutoUpgradeOperationCompleted, userState);
        }
        
        private void OnAutoUpgradeOperationCompleted(object arg) {
            if ((this.AutoUpgradeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutoUpgradeCompleted(this, new AutoUpgradeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/Heartbeat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Heartbeat(bool isActivate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool isActivateSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string message) {
            object[] results = this.Invoke("Heartbeat", new object[] {
                        isActivate,
                        isActivateSpecified,
                        username,
                        pwd,
                        message});
            return ((string)(results[0]));
        }
        
        public void HeartbeatAsync(bool isActivate, bool isActivateSpecified, string username, string pwd, string message) {
            this.HeartbeatAsync(isActivate, isActivateSpecified, username, pwd, message, null);
        }
        
        public void HeartbeatAsync(bool isActivate, bool isActivateSpecified, string username, string pwd, string message, object userState) {
            if ((this.HeartbeatOperationCompleted == null)) {
                this.HeartbeatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHeartbeatOperationCompleted);
            }
            this.InvokeAsync("Heartbeat", new object[] {
                        isActivate,
                        isActivateSpecified,
                        username,
                        pwd,
                        message}, this.HeartbeatOperationCompleted, userState);
        }
        
        private void OnHeartbeatOperationCompleted(object arg) {
            if ((this.HeartbeatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HeartbeatCompleted(this, new HeartbeatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetState([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("GetState", new object[] {
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void GetStateAsync(string username, string pwd) {
            this.GetStateAsync(username, pwd, null);
        }
        
        public void GetStateAsync(string username, string pwd, object userState) {
            if ((this.GetStateOperationCompleted == null)) {
                this.GetStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStateOperationCompleted);
            }
            this.InvokeAsync("GetState", new object[] {
                        username,
                        pwd}, this.GetStateOperationCompleted, userState);
        }
        
        private void OnGetStateOperationCompleted(object arg) {
            if ((this.GetStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStateCompleted(this, new GetStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetTopThree", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTopThree([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("GetTopThree", new object[] {
                        userId,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void GetTopThreeAsync(string userId, string username, string pwd) {
            this.GetTopThreeAsync(userId, username, pwd, null);
        }
        
        public void GetTopThreeAsync(string userId, string username, string pwd, object userState) {
            if ((this.GetTopThreeOperationCompleted == null)) {
                this.GetTopThreeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopThreeOperationCompleted);
            }
            this.InvokeAsync("GetTopThree", new object[] {
                        userId,
                        username,
                        pwd}, this.GetTopThreeOperationCompleted, userState);
        }
        
        private void OnGetTopThreeOperationCompleted(object arg) {
            if ((this.GetTopThreeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTopThreeCompleted(this, new GetTopThreeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/ResumeContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ResumeContrast([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] jobList, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ZwmsgList, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ZwxzList, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ZwlyList, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] ZwxsList, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("ResumeContrast", new object[] {
                        jobList,
                        ZwmsgList,
                        ZwxzList,
                        ZwlyList,
                        ZwxsList,
                        userId,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void ResumeContrastAsync(string[] jobList, string[] ZwmsgList, string[] ZwxzList, string[] ZwlyList, string[] ZwxsList, string userId, string username, string pwd) {
            this.ResumeContrastAsync(jobList, ZwmsgList, ZwxzList, ZwlyList, ZwxsList, userId, username, pwd, null);
        }
        
        public void ResumeContrastAsync(string[] jobList, string[] ZwmsgList, string[] ZwxzList, string[] ZwlyList, string[] ZwxsList, string userId, string username, string pwd, object userState) {
            if ((this.ResumeContrastOperationCompleted == null)) {
                this.ResumeContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResumeContrastOperationCompleted);
            }
            this.InvokeAsync("ResumeContrast", new object[] {
                        jobList,
                        ZwmsgList,
                        ZwxzList,
                        ZwlyList,
                        ZwxsList,
                        userId,
                        username,
                        pwd}, this.ResumeContrastOperationCompleted, userState);
        }
        
        private void OnResumeContrastOperationCompleted(object arg) {
            if ((this.ResumeContrastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResumeContrastCompleted(this, new ResumeContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/JobHistoryContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JobHistoryContrast([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] idTimes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("JobHistoryContrast", new object[] {
                        idTimes,
                        userId,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void JobHistoryContrastAsync(string[] idTimes, string userId, string username, string pwd) {
            this.JobHistoryContrastAsync(idTimes, userId, username, pwd, null);
        }
        
        public void JobHistoryContrastAsync(string[] idTimes, string userId, string username, string pwd, object userState) {
            if ((this.JobHistoryContrastOperationCompleted == null)) {
                this.JobHistoryContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJobHistoryContrastOperationCompleted);
            }
            this.InvokeAsync("JobHistoryContrast", new object[] {
                        idTimes,
                        userId,
                        username,
                        pwd}, this.JobHistoryContrastOperationCompleted, userState);
        }
        
        private void OnJobHistoryContrastOperationCompleted(object arg) {
            if ((this.JobHistoryContrastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JobHistoryContrastCompleted(this, new JobHistoryContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/JobFavoritesContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string JobFavoritesContrast([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] idTimes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string unCollectedIds, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("JobFavoritesContrast", new object[] {
                        idTimes,
                        unCollectedIds,
                        userId,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void JobFavoritesContrastAsync(string[] idTimes, string unCollectedIds, string userId, string username, string pwd) {
            this.JobFavoritesContrastAsync(idTimes, unCollectedIds, userId, username, pwd, null);
        }
        
        public void JobFavoritesContrastAsync(string[] idTimes, string unCollectedIds, string userId, string username, string pwd, object userState) {
            if ((this.JobFavoritesContrastOperationCompleted == null)) {
                this.JobFavoritesContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJobFavoritesContrastOperationCompleted);
            }
            this.InvokeAsync("JobFavoritesContrast", new object[] {
                        idTimes,
                        unCollectedIds,
                        userId,
                        username,
                        pwd}, this.JobFavoritesContrastOperationCompleted, userState);
        }
        
        private void OnJobFavoritesContrastOperationCompleted(object arg) {
            if ((this.JobFavoritesContrastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JobFavoritesContrastCompleted(this, new JobFavoritesContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UserSeachContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UserSeachContrast([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] list, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("UserSeachContrast", new object[] {
                        list,
                        userId,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void UserSeachContrastAsync(string[] list, string userId, string username, string pwd) {
            this.UserSeachContrastAsync(list, userId, username, pwd, null);
        }
        
        public void UserSeachContrastAsync(string[] list, string userId, string username, string pwd, object userState) {
            if ((this.UserSeachContrastOperationCompleted == null)) {
                this.UserSeachContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSeachContrastOperationCompleted);
            }
            this.InvokeAsync("UserSeachContrast", new object[] {
                        list,
                        userId,
                        username,
                        pwd}, this.UserSeachContrastOperationCompleted, userState);
        }
        
        private void OnUserSeachContrastOperationCompleted(object arg) {
            if ((this.UserSeachContrastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserSeachContrastCompleted(this, new UserSeachContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/PublicPartContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PublicPartContrast([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] list, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("PublicPartContrast", new object[] {
                        list,
                        userId,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void PublicPartContrastAsync(string[] list, string userId, string username, string pwd) {
            this.PublicPartContrastAsync(list, userId, username, pwd, null);
        }
        
        public void PublicPartContrastAsync(string[] list, string userId, string username, string pwd, object userState) {
            if ((this.PublicPartContrastOperationCompleted == null)) {
                this.PublicPartContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublicPartContrastOperationCompleted);
            }
            this.InvokeAsync("PublicPartContrast", new object[] {
                        list,
                        userId,
                        username,
                        pwd}, this.PublicPartContrastOperationCompleted, userState);
        }
        
        private void OnPublicPartContrastOperationCompleted(object arg) {
            if ((this.PublicPartContrastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublicPartContrastCompleted(this, new PublicPartContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/PublicOneContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PublicOneContrast([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] idTime, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("PublicOneContrast", new object[] {
                        idTime,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void PublicOneContrastAsync(string[] idTime, string username, string pwd) {
            this.PublicOneContrastAsync(idTime, username, pwd, null);
        }
        
        public void PublicOneContrastAsync(string[] idTime, string username, string pwd, object userState) {
            if ((this.PublicOneContrastOperationCompleted == null)) {
                this.PublicOneContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublicOneContrastOperationCompleted);
            }
            this.InvokeAsync("PublicOneContrast", new object[] {
                        idTime,
                        username,
                        pwd}, this.PublicOneContrastOperationCompleted, userState);
        }
        
        private void OnPublicOneContrastOperationCompleted(object arg) {
            if ((this.PublicOneContrastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublicOneContrastCompleted(this, new PublicOneContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/CityCivilContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CityCivilContrast([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] list, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("CityCivilContrast", new object[] {
                        list,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void CityCivilContrastAsync(string[] list, string username, string pwd) {
            this.CityCivilContrastAsync(list, username, pwd, null);
        }
        
        public void CityCivilContrastAsync(string[] list, string username, string pwd, object userState) {
            if ((this.CityCivilContrastOperationCompleted == null)) {
                this.CityCivilContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCityCivilContrastOperationCompleted);
            }
            this.InvokeAsync("CityCivilContrast", new object[] {
                        list,
                        username,
                        pwd}, this.CityCivilContrastOperationCompleted, userState);
        }
        
        private void OnCityCivilContrastOperationCompleted(object arg) {
            if ((this.CityCivilContrastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CityCivilContrastCompleted(this, new CityCivilContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/ProvinceCivilContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ProvinceCivilContrast([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] list, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("ProvinceCivilContrast", new object[] {
                        list,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void ProvinceCivilContrastAsync(string[] list, string username, string pwd) {
            this.ProvinceCivilContrastAsync(list, username, pwd, null);
        }
        
        public void ProvinceCivilContrastAsync(string[] list, string username, string pwd, object userState) {
            if ((this.ProvinceCivilContrastOperationCompleted == null)) {
                this.ProvinceCivilContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProvinceCivilContrastOperationCompleted);
            }
            this.InvokeAsync("ProvinceCivilContrast", new object[] {
                        list,
                        username,
                        pwd}, this.ProvinceCivilContrastOperationCompleted, userState);
        }
        
        private void OnProvinceCivilContrastOperationCompleted(object arg) {
            if ((this.ProvinceCivilContrastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProvinceCivilContrastCompleted(this, new ProvinceCivilContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/InterviewContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InterviewContrast([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] times, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("InterviewContrast", new object[] {
                        times,
                        userId,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void InterviewContrastAsync(string[] times, string userId, string username, string pwd) {
            this.InterviewContrastAsync(times, userId, username, pwd, null);
        }
        
        public void InterviewContrastAsync(string[] times, string userId, string username, string pwd, object userState) {
            if ((this.InterviewContrastOperationCompleted == null)) {
                this.InterviewContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInterviewContrastOperationCompleted);
            }
            this.InvokeAsync("InterviewContrast", new object[] {
                        times,
                        userId,
                        username,
                        pwd}, this.InterviewContrastOperationCompleted, userState);
        }
        
        private void OnInterviewContrastOperationCompleted(object arg) {
            if ((this.InterviewContrastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InterviewContrastCompleted(this, new InterviewContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/SeachJobInfoFirst", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SeachJobInfoFirst([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string city, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string JobType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Industry, int publishTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool publishTimeSpecified, int workyear, [System.Xml.Serialization.XmlIgnoreAttribute()] bool workyearSpecified, int beginSalary, [System.Xml.Serialization.XmlIgnoreAttribute()] bool beginSalarySpecified, int endSalary, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endSalarySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string companyIndustry, int education, [System.Xml.Serialization.XmlIgnoreAttribute()] bool educationSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string workType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Jobkeyword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Comkeyword, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string delkeyword, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("SeachJobInfoFirst", new object[] {
                        city,
                        JobType,
                        Industry,
                        publishTime,
                        publishTimeSpecified,
                        workyear,
                        workyearSpecified,
                        beginSalary,
                        beginSalarySpecified,
                        endSalary,
                        endSalarySpecified,
                        companyIndustry,
                        education,
                        educationSpecified,
                        workType,
                        Jobkeyword,
                        Comkeyword,
                        delkeyword,
                        pageSize,
                        pageSizeSpecified,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void SeachJobInfoFirstAsync(string city, string JobType, string Industry, int publishTime, bool publishTimeSpecified, int workyear, bool workyearSpecified, int beginSalary, bool beginSalarySpecified, int endSalary, bool endSalarySpecified, string companyIndustry, int education, bool educationSpecified, string workType, string Jobkeyword, string Comkeyword, string delkeyword, int pageSize, bool pageSizeSpecified, string username, string pwd) {
            this.SeachJobInfoFirstAsync(city, JobType, Industry, publishTime, publishTimeSpecified, workyear, workyearSpecified, beginSalary, beginSalarySpecified, endSalary, endSalarySpecified, companyIndustry, education, educationSpecified, workType, Jobkeyword, Comkeyword, delkeyword, pageSize, pageSizeSpecified, username, pwd, null);
        }
        
        public void SeachJobInfoFirstAsync(string city, string JobType, string Industry, int publishTime, bool publishTimeSpecified, int workyear, bool workyearSpecified, int beginSalary, bool beginSalarySpecified, int endSalary, bool endSalarySpecified, string companyIndustry, int education, bool educationSpecified, string workType, string Jobkeyword, string Comkeyword, string delkeyword, int pageSize, bool pageSizeSpecified, string username, string pwd, object userState) {
            if ((this.SeachJobInfoFirstOperationCompleted == null)) {
                this.SeachJobInfoFirstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSeachJobInfoFirstOperationCompleted);
            }
            this.InvokeAsync("SeachJobInfoFirst", new object[] {
                        city,
                        JobType,
                        Industry,
                        publishTime,
                        publishTimeSpecified,
                        workyear,
                        workyearSpecified,
                        beginSalary,
                        beginSalarySpecified,
                        endSalary,
                        endSalarySpecified,
                        companyIndustry,
                        education,
                        educationSpecified,
                        workType,
                        Jobkeyword,
                        Comkeyword,
                        delkeyword,
                        pageSize,
                        pageSizeSpecified,
                        username,
                        pwd}, this.SeachJobInfoFirstOperationCompleted, userState);
        }
        
        private void OnSeachJobInfoFirstOperationCompleted(object arg) {
            if ((this.SeachJobInfoFirstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SeachJobInfoFirstCompleted(this, new SeachJobInfoFirstCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/GetJobInfolittle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetJobInfolittle(int jobId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool jobIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("GetJobInfolittle", new object[] {
                        jobId,
                        jobIdSpecified,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void GetJobInfolittleAsync(int jobId, bool jobIdSpecified, string username, string pwd) {
            this.GetJobInfolittleAsync(jobId, jobIdSpecified, username, pwd, null);
        }
        
        public void GetJobInfolittleAsync(int jobId, bool jobIdSpecified, string username, string pwd, object userState) {
            if ((this.GetJobInfolittleOperationCompleted == null)) {
                this.GetJobInfolittleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJobInfolittleOperationCompleted);
            }
            this.InvokeAsync("GetJobInfolittle", new object[] {
                        jobId,
                        jobIdSpecified,
                        username,
                        pwd}, this.GetJobInfolittleOperationCompleted, userState);
        }
        
        private void OnGetJobInfolittleOperationCompleted(object arg) {
            if ((this.GetJobInfolittleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJobInfolittleCompleted(this, new GetJobInfolittleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/AddFavorites", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddFavorites([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] favorite, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("AddFavorites", new object[] {
                        favorite,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void AddFavoritesAsync(string[] favorite, string username, string pwd) {
            this.AddFavoritesAsync(favorite, username, pwd, null);
        }
        
        public void AddFavoritesAsync(string[] favorite, string username, string pwd, object userState) {
            if ((this.AddFavoritesOperationCompleted == null)) {
                this.AddFavoritesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFavoritesOperationCompleted);
            }
            this.InvokeAsync("AddFavorites", new object[] {
                        favorite,
                        username,
                        pwd}, this.AddFavoritesOperationCompleted, userState);
        }
        
        private void OnAddFavoritesOperationCompleted(object arg) {
            if ((this.AddFavoritesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFavoritesCompleted(this, new AddFavoritesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/AddUserSeach", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddUserSeach([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] search, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("AddUserSeach", new object[] {
                        search,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void AddUserSeachAsync(string[] search, string username, string pwd) {
            this.AddUserSeachAsync(search, username, pwd, null);
        }
        
        public void AddUserSeachAsync(string[] search, string username, string pwd, object userState) {
            if ((this.AddUserSeachOperationCompleted == null)) {
                this.AddUserSeachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserSeachOperationCompleted);
            }
            this.InvokeAsync("AddUserSeach", new object[] {
                        search,
                        username,
                        pwd}, this.AddUserSeachOperationCompleted, userState);
        }
        
        private void OnAddUserSeachOperationCompleted(object arg) {
            if ((this.AddUserSeachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserSeachCompleted(this, new AddUserSeachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UpdateUserSeach", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateUserSeach([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] search, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("UpdateUserSeach", new object[] {
                        ID,
                        search,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void UpdateUserSeachAsync(string ID, string[] search, string username, string pwd) {
            this.UpdateUserSeachAsync(ID, search, username, pwd, null);
        }
        
        public void UpdateUserSeachAsync(string ID, string[] search, string username, string pwd, object userState) {
            if ((this.UpdateUserSeachOperationCompleted == null)) {
                this.UpdateUserSeachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserSeachOperationCompleted);
            }
            this.InvokeAsync("UpdateUserSeach", new object[] {
                        ID,
                        search,
                        username,
                        pwd}, this.UpdateUserSeachOperationCompleted, userState);
        }
        
        private void OnUpdateUserSeachOperationCompleted(object arg) {
            if ((this.UpdateUserSeachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserSeachCompleted(this, new UpdateUserSeachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/DeleteUserSeach", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserSeach([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string UserName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Pwd, out bool DeleteUserSeachResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool DeleteUserSeachResultSpecified) {
            object[] results = this.Invoke("DeleteUserSeach", new object[] {
                        ID,
                        UserName,
                        Pwd});
            DeleteUserSeachResult = ((bool)(results[0]));
            DeleteUserSeachResultSpecified = ((bool)(results[1]));
        }
        
        public void DeleteUserSeachAsync(string ID, string UserName, string Pwd) {
            this.DeleteUserSeachAsync(ID, UserName, Pwd, null);
        }
        
        public void DeleteUserSeachAsync(string ID, string UserName, string Pwd, object userState) {
            if ((this.DeleteUserSeachOperationCompleted == null)) {
                this.DeleteUserSeachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserSeachOperationCompleted);
            }
            this.InvokeAsync("DeleteUserSeach", new object[] {
                        ID,
                        UserName,
                        Pwd}, this.DeleteUserSeachOperationCompleted, userState);
        }
        
        private void OnDeleteUserSeachOperationCompleted(object arg) {
            if ((this.DeleteUserSeachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserSeachCompleted(this, new DeleteUserSeachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/AddResume", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddResume([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] resume, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("AddResume", new object[] {
                        resume,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void AddResumeAsync(string[] resume, string username, string pwd) {
            this.AddResumeAsync(resume, username, pwd, null);
        }
        
        public void AddResumeAsync(string[] resume, string username, string pwd, object userState) {
            if ((this.AddResumeOperationCompleted == null)) {
                this.AddResumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddResumeOperationCompleted);
            }
            this.InvokeAsync("AddResume", new object[] {
                        resume,
                        username,
                        pwd}, this.AddResumeOperationCompleted, userState);
        }
        
        private void OnAddResumeOperationCompleted(object arg) {
            if ((this.AddResumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddResumeCompleted(this, new AddResumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UpdateResume", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateResume([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string resumeId, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] add, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] update, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] delete, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("UpdateResume", new object[] {
                        resumeId,
                        add,
                        update,
                        delete,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void UpdateResumeAsync(string resumeId, string[] add, string[] update, string[] delete, string username, string pwd) {
            this.UpdateResumeAsync(resumeId, add, update, delete, username, pwd, null);
        }
        
        public void UpdateResumeAsync(string resumeId, string[] add, string[] update, string[] delete, string username, string pwd, object userState) {
            if ((this.UpdateResumeOperationCompleted == null)) {
                this.UpdateResumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateResumeOperationCompleted);
            }
            this.InvokeAsync("UpdateResume", new object[] {
                        resumeId,
                        add,
                        update,
                        delete,
                        username,
                        pwd}, this.UpdateResumeOperationCompleted, userState);
        }
        
        private void OnUpdateResumeOperationCompleted(object arg) {
            if ((this.UpdateResumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateResumeCompleted(this, new UpdateResumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UpdateTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateTemplate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string resumeNames, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string templateTypes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("UpdateTemplate", new object[] {
                        resumeNames,
                        templateTypes,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void UpdateTemplateAsync(string resumeNames, string templateTypes, string username, string pwd) {
            this.UpdateTemplateAsync(resumeNames, templateTypes, username, pwd, null);
        }
        
        public void UpdateTemplateAsync(string resumeNames, string templateTypes, string username, string pwd, object userState) {
            if ((this.UpdateTemplateOperationCompleted == null)) {
                this.UpdateTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTemplateOperationCompleted);
            }
            this.InvokeAsync("UpdateTemplate", new object[] {
                        resumeNames,
                        templateTypes,
                        username,
                        pwd}, this.UpdateTemplateOperationCompleted, userState);
        }
        
        private void OnUpdateTemplateOperationCompleted(object arg) {
            if ((this.UpdateTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTemplateCompleted(this, new UpdateTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UploadPicture", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadPicture(int Uid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool UidSpecified, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] bs, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("UploadPicture", new object[] {
                        Uid,
                        UidSpecified,
                        bs,
                        ext,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void UploadPictureAsync(int Uid, bool UidSpecified, byte[] bs, string ext, string username, string pwd) {
            this.UploadPictureAsync(Uid, UidSpecified, bs, ext, username, pwd, null);
        }
        
        public void UploadPictureAsync(int Uid, bool UidSpecified, byte[] bs, string ext, string username, string pwd, object userState) {
            if ((this.UploadPictureOperationCompleted == null)) {
                this.UploadPictureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadPictureOperationCompleted);
            }
            this.InvokeAsync("UploadPicture", new object[] {
                        Uid,
                        UidSpecified,
                        bs,
                        ext,
                        username,
                        pwd}, this.UploadPictureOperationCompleted, userState);
        }
        
        private void OnUploadPictureOperationCompleted(object arg) {
            if ((this.cf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cf(this, new UploadPictureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/ResumeOneContrast", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ResumeOneContrast([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string resumeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("ResumeOneContrast", new object[] {
                        resumeId,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void ResumeOneContrastAsync(string resumeId, string username, string pwd) {
            this.ResumeOneContrastAsync(resumeId, username, pwd, null);
        }
        
        public void ResumeOneContrastAsync(string resumeId, string username, string pwd, object userState) {
            if ((this.ResumeOneContrastOperationCompleted == null)) {
                this.ResumeOneContrastOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResumeOneContrastOperationCompleted);
            }
            this.InvokeAsync("ResumeOneContrast", new object[] {
                        resumeId,
                        username,
                        pwd}, this.ResumeOneContrastOperationCompleted, userState);
        }
        
        private void OnResumeOneContrastOperationCompleted(object arg) {
            if ((this.ResumeOneContrastCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResumeOneContrastCompleted(this, new ResumeOneContrastCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UploadResumeWeb", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UploadResumeWeb([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] bs, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ext, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd, out bool UploadResumeWebResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool UploadResumeWebResultSpecified) {
            object[] results = this.Invoke("UploadResumeWeb", new object[] {
                        bs,
                        ext,
                        username,
                        pwd});
            UploadResumeWebResult = ((bool)(results[0]));
            UploadResumeWebResultSpecified = ((bool)(results[1]));
        }
        
        public void UploadResumeWebAsync(byte[] bs, string ext, string username, string pwd) {
            this.UploadResumeWebAsync(bs, ext, username, pwd, null);
        }
        
        public void UploadResumeWebAsync(byte[] bs, string ext, string username, string pwd, object userState) {
            if ((this.UploadResumeWebOperationCompleted == null)) {
                this.UploadResumeWebOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadResumeWebOperationCompleted);
            }
            this.InvokeAsync("UploadResumeWeb", new object[] {
                        bs,
                        ext,
                        username,
                        pwd}, this.UploadResumeWebOperationCompleted, userState);
        }
        
        private void OnUploadResumeWebOperationCompleted(object arg) {
            if ((this.cg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cg(this, new UploadResumeWebCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/AddPosition", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddPosition([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] positions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("AddPosition", new object[] {
                        positions,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void AddPositionAsync(string[] positions, string username, string pwd) {
            this.AddPositionAsync(positions, username, pwd, null);
        }
        
        public void AddPositionAsync(string[] positions, string username, string pwd, object userState) {
            if ((this.AddPositionOperationCompleted == null)) {
                this.AddPositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPositionOperationCompleted);
            }
            this.InvokeAsync("AddPosition", new object[] {
                        positions,
                        username,
                        pwd}, this.AddPositionOperationCompleted, userState);
        }
        
        private void OnAddPositionOperationCompleted(object arg) {
            if ((this.AddPositionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPositionCompleted(this, new AddPositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IJobService/UpdatePublic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdatePublic([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ID, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] string[] positions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string pwd) {
            object[] results = this.Invoke("UpdatePublic", new object[] {
                        ID,
                        positions,
                        username,
                        pwd});
            return ((string)(results[0]));
        }
        
        public void UpdatePublicAsync(string ID, string[] positions, string username, string pwd) {
            this.UpdatePublicAsync(ID, positions, username, pwd, null);
        }
        
        public void UpdatePublicAsync(string ID, string[] positions, string username, string pwd, object userState) {
            if ((this.UpdatePublicOperationCompleted == null)) {
                this.UpdatePublicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePublicOperationCompleted);
            }
            this.InvokeAsync("UpdatePublic", new object[] {
                        ID,
                        positions,
                        username,
                        pwd}, this.UpdatePublicOperationCompleted, userState);
        }
        
        private void OnUpdatePublicOperationCompleted(object arg) {
            if ((this.UpdatePublicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePublicCompleted(this, new UpdatePublicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
