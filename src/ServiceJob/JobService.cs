namespace VELNOLIA.ServiceJob {
    public partial class JobService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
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
    }
}
