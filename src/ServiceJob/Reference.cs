/*
 * Carries the outcome of asynchronous web service calls to event handlers. Each
 * ...CompletedEventArgs class keeps the object[] of return values it was built with, and passes
 * the error, the cancellation flag and the caller's state to AsyncCompletedEventArgs. The
 * delegates declared in the middle give each completion event a handler signature that takes the
 * sender and one of these types. Every typed getter first calls RaiseExceptionIfNecessary, so
 * reading a result after a failed or cancelled call throws instead of returning stale or missing
 * data. Index 0 holds the main return value, and all but one of the bool-returning classes also
 * read a second flag at index 1.
 */
namespace VELNOLIA.ServiceJob {
    /// <summary>
    /// Holds the isexist outcome as two bool values, both unboxed from one array. The array must
    /// therefore have at least two elements, or isexistResultSpecified throws
    /// IndexOutOfRangeException while isexistResult still works.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isexistCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Return values in the order the call produced them. The constructor stores the caller's
        /// array reference as is, without a copy, and nothing here replaces it afterwards.
        /// </summary>
        private object[] results;

        /// <summary>
        /// NoInlining keeps this constructor as a separate JIT-compiled frame, so it stays visible
        /// in stack traces. Being internal, it can only be called from this assembly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal isexistCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Error, cancellation and user state are owned by the base class; only the values
            // array is kept in this type.
            this.results = results;
        }
        
        public bool isexistResult {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Throws before the array is touched. If Error is set, it throws a
                // TargetInvocationException that wraps Error; if the call was only cancelled, it
                // throws InvalidOperationException. A handler that wants no exception must test
                // e.Error and e.Cancelled before reading this property.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0. A null element throws NullReferenceException and a non-bool
                // element throws InvalidCastException. Example: results { true, false } returns
                // true here.
                return ((bool)(this.results[0]));
            }
        }
        
        /// <summary>
        /// The companion flag in slot 1 follows the XmlSerializer ...Specified naming pattern.
        /// Example: results { true, false } gives isexistResult true and this property false.
        /// </summary>
        public bool isexistResultSpecified {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }
    /// <summary>
    /// Holds the GetUserPwd outcome in the same two-slot bool layout as the isexist class: one
    /// array, slot 0 for the value and slot 1 for its Specified flag.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetUserPwdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Set once by the constructor; both properties index into it on every read.
        /// </summary>
        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal GetUserPwdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Only a reference copy happens here. If the creator later changes elements of the
            // same array, later reads of the properties see those changes.
            this.results = results;
        }
        
        public bool GetUserPwdResult {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The guard runs on each access and caches nothing, so every read of a failed
                // call's result throws again.
                this.RaiseExceptionIfNecessary();
                // Example: results { false, true } makes this getter return false, while
                // GetUserPwdResultSpecified returns true.
                return ((bool)(this.results[0]));
            }
        }
        
        public bool GetUserPwdResultSpecified {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 1 must hold a boxed bool. A one-element array makes this getter throw
                // IndexOutOfRangeException even though GetUserPwdResult succeeds.
                return ((bool)(this.results[1]));
            }
        }
    }
    /// <summary>
    /// Holds the AnswersareRight outcome as a pair of bool values taken from slots 0 and 1 of the
    /// stored array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnswersareRightCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Array of boxed return values. Its length and element types are never checked here, so
        /// shape errors only show up when a property is read.
        /// </summary>
        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal AnswersareRightCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The exception, cancelled and userState arguments are available later through the
            // inherited Error, Cancelled and UserState properties.
            this.results = results;
        }
        
        public bool AnswersareRightResult {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Same failure rule as the other getters: an error takes precedence over
                // cancellation, and either one stops the read.
                this.RaiseExceptionIfNecessary();
                // A boxed true in slot 0 yields true. A boxed int there, even 1, fails the
                // unboxing cast with InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
        
        public bool AnswersareRightResultSpecified {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Reading the flag still requires a successful, uncancelled call, because the
                // guard comes first here too.
                this.RaiseExceptionIfNecessary();
                // Slot 1 is read independently of slot 0, so the two properties can disagree. For
                // example, { true, false } gives AnswersareRightResult true and this flag false.
                return ((bool)(this.results[1]));
            }
        }
    }
    /// <summary>
    /// Holds the DeleteJobHistory outcome as a bool value and its Specified flag, read from slots 0
    /// and 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeleteJobHistoryCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the boxed results, with the bool value expected in slot 0 and the flag in slot 1.
        /// </summary>
        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal DeleteJobHistoryCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // No validation is done here. A null array is accepted and only fails, with
            // NullReferenceException, when a property reads it after the guard passes.
            this.results = results;
        }
        
        public bool DeleteJobHistoryResult {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // When the call failed, this line throws, so the array is never read. Whatever the
                // array holds in that case does not matter.
                this.RaiseExceptionIfNecessary();
                // Example: results { true, true } returns true; results { false, true } returns
                // false.
                return ((bool)(this.results[0]));
            }
        }
        
        public bool DeleteJobHistoryResultSpecified {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The guard must come before the index so that a cancelled call reports
                // InvalidOperationException rather than a misleading cast or index error.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 1 into the DeleteJobHistoryResultSpecified value.
                return ((bool)(this.results[1]));
            }
        }
    }
    /// <summary>
    /// The GetJobInfolittle outcome is one string in slot 0, exposed under the plain name Result
    /// rather than a name built from the operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetJobInfolittleCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Only slot 0 is used by this class; any further elements are ignored.
        /// </summary>
        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal GetJobInfolittleCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The user state is stored by the base class, so a handler can match this completion
            // to the request it started.
            this.results = results;
        }
        
        public string Result {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Throws TargetInvocationException or InvalidOperationException when the call
                // failed or was cancelled, so a successful read means the call completed.
                this.RaiseExceptionIfNecessary();
                // A reference cast: a null element comes back as null instead of throwing, and a
                // non-string element throws InvalidCastException. Example: { "x" } gives "x", and
                // { null } gives null.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// JobFavoritesContrast outcome: a single string read from the first slot of the stored values.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JobFavoritesContrastCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal JobFavoritesContrastCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Only the array reference is kept, so the string handed to the handler is the same
            // object placed in slot 0.
            this.results = results;
        }
        
        public string Result {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Callers that test Error first avoid the TargetInvocationException thrown here on
                // failure.
                this.RaiseExceptionIfNecessary();
                // An empty array throws IndexOutOfRangeException after the guard passes, because
                // slot 0 is always read.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// JobHistoryContrast outcome, with the same single-string layout as the other ...Contrast
    /// holders.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JobHistoryContrastCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal JobHistoryContrastCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The values array may differ in length from call to call; only slot 0 matters to the
            // property below.
            this.results = results;
        }
        
        public string Result {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Cancellation alone, with no error set, still makes this property throw
                // InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string; null passes through unchanged.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// UserSeachContrast outcome: one string result in slot 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UserSeachContrastCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal UserSeachContrastCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array without inspecting it; type problems only appear in the getter.
            this.results = results;
        }
        
        public string Result {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Guards the read so that a handler cannot take the slot 0 value of a call that
                // did not succeed.
                this.RaiseExceptionIfNecessary();
                // Example: results { "" } returns an empty string, which is distinct from the null
                // returned for { null }.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// ResumeOneContrast outcome: one string held in the first slot of the values array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ResumeOneContrastCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal ResumeOneContrastCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // After construction this instance never writes to the array.
            this.results = results;
        }
        
        public string Result {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Each property read repeats the error and cancellation check, so its cost is paid
                // on every access.
                this.RaiseExceptionIfNecessary();
                // Cast of slot 0 to string; a value of another type fails with
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// GetTopThree outcome, delivered as a single string in slot 0 under the property name Result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetTopThreeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal GetTopThreeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the values so the Result getter can read slot 0 after the guard.
            this.results = results;
        }
        
        public string Result {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // A call that failed yields a TargetInvocationException here whose InnerException
                // is the original Error.
                this.RaiseExceptionIfNecessary();
                // Example: results { "abc", 5 } returns "abc"; the second element is never looked
                // at.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// PublicOneContrast outcome: a single string read from slot 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PublicOneContrastCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal PublicOneContrastCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Like the other holders, this constructor is internal, so handlers receive instances
            // but cannot build them outside this assembly.
            this.results = results;
        }
        
        public string Result {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Throws instead of returning when Error is set or Cancelled is true.
                this.RaiseExceptionIfNecessary();
                // Unchecked cast of slot 0, where null yields null.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// GetSYDWData outcome: a string held in slot 0 and returned under the name Result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetSYDWDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal GetSYDWDataCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array as passed; a null array makes Result throw NullReferenceException
            // once the guard passes.
            this.results = results;
        }
        
        public string Result {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The guard ensures a handler on a failed or cancelled call gets an exception
                // rather than a string.
                this.RaiseExceptionIfNecessary();
                // Returns the first stored value as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// GetZXData outcome, with the same one-string layout as GetSYDWData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetZXDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal GetZXDataCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps a reference to the values for the getter below.
            this.results = results;
        }
        
        public string Result {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The failure check comes first here as in every getter, so the array is only read
                // when the call finished normally.
                this.RaiseExceptionIfNecessary();
                // Example: results { "data" } returns "data"; { 7 } throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Handler signatures for the completion events. Each one pairs the sender with its matching
    /// args type, so a subscriber reads typed properties such as Result or DeleteInterviewResult
    /// without casting.
    /// </summary>
    public delegate void GetUsersInfoCompletedEventHandler(object sender, GetUsersInfoCompletedEventArgs e);
    public delegate void AnswersareRightCompletedEventHandler(object sender, AnswersareRightCompletedEventArgs e);
    public delegate void GetIDCompletedEventHandler(object sender, GetIDCompletedEventArgs e);
    /// <summary>
    /// Handlers of this type get the two-property bool layout and should read
    /// isexistResultSpecified alongside isexistResult.
    /// </summary>
    public delegate void isexistCompletedEventHandler(object sender, isexistCompletedEventArgs e);
    public delegate void GetUserPwdCompletedEventHandler(object sender, GetUserPwdCompletedEventArgs e);
    public delegate void RegisterCompletedEventHandler(object sender, RegisterCompletedEventArgs e);
    public delegate void CreateJobHistoryCompletedEventHandler(object sender, CreateJobHistoryCompletedEventArgs e);
    public delegate void DeleteJobHistoryCompletedEventHandler(object sender, DeleteJobHistoryCompletedEventArgs e);
    public delegate void UpdateJobHistoryCompletedEventHandler(object sender, UpdateJobHistoryCompletedEventArgs e);
    public delegate void CreateInterviewCompletedEventHandler(object sender, CreateInterviewCompletedEventArgs e);
    public delegate void DeleteInterviewCompletedEventHandler(object sender, DeleteInterviewCompletedEventArgs e);
    public delegate void UpdateInterviewCompletedEventHandler(object sender, UpdateInterviewCompletedEventArgs e);
    public delegate void DeleteFavoritesCompletedEventHandler(object sender, DeleteFavoritesCompletedEventArgs e);
    public delegate void SeachJobInfoCompletedEventHandler(object sender, SeachJobInfoCompletedEventArgs e);
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
    public delegate void CheckNeedUpCompletedEventHandler(object sender, CheckNeedUpCompletedEventArgs e);
    /// <summary>
    /// The AutoUpgrade handler receives a byte array payload instead of a string.
    /// </summary>
    public delegate void AutoUpgradeCompletedEventHandler(object sender, AutoUpgradeCompletedEventArgs e);
    public delegate void HeartbeatCompletedEventHandler(object sender, HeartbeatCompletedEventArgs e);
    public delegate void GetStateCompletedEventHandler(object sender, GetStateCompletedEventArgs e);
    public delegate void GetTopThreeCompletedEventHandler(object sender, GetTopThreeCompletedEventArgs e);
    public delegate void ResumeContrastCompletedEventHandler(object sender, ResumeContrastCompletedEventArgs e);
    public delegate void JobHistoryContrastCompletedEventHandler(object sender, JobHistoryContrastCompletedEventArgs e);
    public delegate void JobFavoritesContrastCompletedEventHandler(object sender, JobFavoritesContrastCompletedEventArgs e);
    public delegate void UserSeachContrastCompletedEventHandler(object sender, UserSeachContrastCompletedEventArgs e);
    public delegate void PublicPartContrastCompletedEventHandler(object sender, PublicPartContrastCompletedEventArgs e);
    public delegate void PublicOneContrastCompletedEventHandler(object sender, PublicOneContrastCompletedEventArgs e);
    public delegate void CityCivilContrastCompletedEventHandler(object sender, CityCivilContrastCompletedEventArgs e);
    public delegate void ProvinceCivilContrastCompletedEventHandler(object sender, ProvinceCivilContrastCompletedEventArgs e);
    public delegate void InterviewContrastCompletedEventHandler(object sender, InterviewContrastCompletedEventArgs e);
    public delegate void SeachJobInfoFirstCompletedEventHandler(object sender, SeachJobInfoFirstCompletedEventArgs e);
    public delegate void GetJobInfolittleCompletedEventHandler(object sender, GetJobInfolittleCompletedEventArgs e);
    public delegate void AddFavoritesCompletedEventHandler(object sender, AddFavoritesCompletedEventArgs e);
    public delegate void AddUserSeachCompletedEventHandler(object sender, AddUserSeachCompletedEventArgs e);
    public delegate void UpdateUserSeachCompletedEventHandler(object sender, UpdateUserSeachCompletedEventArgs e);
    public delegate void DeleteUserSeachCompletedEventHandler(object sender, DeleteUserSeachCompletedEventArgs e);
    public delegate void AddResumeCompletedEventHandler(object sender, AddResumeCompletedEventArgs e);
    public delegate void UpdateResumeCompletedEventHandler(object sender, UpdateResumeCompletedEventArgs e);
    public delegate void UpdateTemplateCompletedEventHandler(object sender, UpdateTemplateCompletedEventArgs e);
    public delegate void UploadPictureCompletedEventHandler(object sender, UploadPictureCompletedEventArgs e);
    public delegate void ResumeOneContrastCompletedEventHandler(object sender, ResumeOneContrastCompletedEventArgs e);
    public delegate void UploadResumeWebCompletedEventHandler(object sender, UploadResumeWebCompletedEventArgs e);
    public delegate void AddPositionCompletedEventHandler(object sender, AddPositionCompletedEventArgs e);
    public delegate void UpdatePublicCompletedEventHandler(object sender, UpdatePublicCompletedEventArgs e);
    /// <summary>
    /// GetUsersInfo outcome: a single string in slot 0. Unlike the classes at the top, this
    /// constructor and getter carry no NoInlining attribute, so the JIT may inline them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetUsersInfoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the values in call order, with the string result expected first.
        /// </summary>
        private object[] results;

        internal GetUsersInfoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The base constructor runs before this assignment, so Error, Cancelled and UserState
            // are set before the array is stored.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws on failure or cancellation before slot 0 is read.
                this.RaiseExceptionIfNecessary();
                // A null slot gives null and a non-string slot throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// GetID outcome, returned as a string rather than a number; any parsing is left to the
    /// handler.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Saves the array for Result.
            this.results = results;
        }
        
        public string Result {
            get {
                // A cancelled GetID call raises InvalidOperationException here instead of
                // returning an ID.
                this.RaiseExceptionIfNecessary();
                // Example: results { "42" } returns the string "42" with no conversion.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Register outcome: one string in the first slot.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RegisterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal RegisterCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Error takes priority over cancellation when both are set, so the wrapped error
                // is the one that surfaces.
                this.RaiseExceptionIfNecessary();
                // Reads and casts slot 0 to string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// CreateJobHistory outcome as a single string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateJobHistoryCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CreateJobHistoryCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the values for the later Result read.
            this.results = results;
        }
        
        public string Result {
            get {
                // A handler must be ready for TargetInvocationException if it reads Result without
                // checking Error.
                this.RaiseExceptionIfNecessary();
                // Returns the string in slot 0, or null if that slot holds null.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// UpdateJobHistory outcome, a single string in slot 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateJobHistoryCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateJobHistoryCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the array reference unchanged.
            this.results = results;
        }
        
        public string Result {
            get {
                // Runs the standard failure and cancellation check before any read.
                this.RaiseExceptionIfNecessary();
                // Cast of slot 0, where a wrong type throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// CreateInterview outcome as one string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateInterviewCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CreateInterviewCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the returned values.
            this.results = results;
        }
        
        public string Result {
            get {
                // Stops the read of a failed CreateInterview call by throwing.
                this.RaiseExceptionIfNecessary();
                // Example: results { null } returns null, which a handler must tell apart from an
                // empty string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// DeleteInterview outcome: a bool in slot 0 and its Specified flag in slot 1, so the array
    /// needs two boxed bool elements.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeleteInterviewCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteInterviewCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the two-slot array.
            this.results = results;
        }
        
        public bool DeleteInterviewResult {
            get {
                // Throws before unboxing when the call failed or was cancelled.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0; a null element throws NullReferenceException instead of giving
                // false.
                return ((bool)(this.results[0]));
            }
        }
        
        public bool DeleteInterviewResultSpecified {
            // The same guard protects the flag read.
            get {
                this.RaiseExceptionIfNecessary();
                // Example: { true, true } returns true here and true for DeleteInterviewResult.
                return ((bool)(this.results[1]));
            }
        }
    }
    /// <summary>
    /// UpdateInterview outcome, a string rather than a bool, even though DeleteInterview returns a
    /// bool pair.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateInterviewCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateInterviewCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the values for Result.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws on a failed or cancelled call.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 cast to string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// DeleteFavorites outcome with the bool and Specified pair in slots 0 and 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeleteFavoritesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteFavoritesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored unchecked, so a short array fails only when
            // DeleteFavoritesResultSpecified is read.
            this.results = results;
        }
        
        public bool DeleteFavoritesResult {
            get {
                // The guard applies before the bool is unboxed.
                this.RaiseExceptionIfNecessary();
                // Unboxes the first slot; only a boxed bool is accepted.
                return ((bool)(this.results[0]));
            }
        }
        
        public bool DeleteFavoritesResultSpecified {
            get {
                // Also guarded, so even the flag is unavailable after an error.
                this.RaiseExceptionIfNecessary();
                // Example: { false, false } returns false here and false for
                // DeleteFavoritesResult.
                return ((bool)(this.results[1]));
            }
        }
    }
    /// <summary>
    /// SeachJobInfo outcome: a single string in slot 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SeachJobInfoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SeachJobInfoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the values array.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws on failure before slot 0 is read.
                this.RaiseExceptionIfNecessary();
                // Null passes through as null, and other types throw InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Login outcome, carried as one string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LoginCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal LoginCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the results reference.
            this.results = results;
        }
        
        public string Result {
            get {
                // A failed login call surfaces here as a TargetInvocationException wrapping the
                // transport or service error held in Error.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string with no interpretation.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// CheckNeedUp outcome, one string in slot 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckNeedUpCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CheckNeedUpCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Holds the values for Result.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws on error or cancellation.
                this.RaiseExceptionIfNecessary();
                // Cast of slot 0 to string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// AutoUpgrade outcome. Unlike the others, it carries a byte array in slot 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AutoUpgradeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AutoUpgradeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array of results, whose first element is itself an array.
            this.results = results;
        }
        
        public byte[] Result {
            get {
                // The guard must pass before the payload is handed out.
                this.RaiseExceptionIfNecessary();
                // The reference cast hands out the same byte array stored in slot 0, not a copy,
                // so changes made through one read are seen by later reads. A null slot gives
                // null.
                return ((byte[])(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Heartbeat outcome as a single string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HeartbeatCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal HeartbeatCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the values for Result.
            this.results = results;
        }
        
        public string Result {
            get {
                // A cancelled heartbeat raises InvalidOperationException when Result is read.
                this.RaiseExceptionIfNecessary();
                // Returns the first slot as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// GetState outcome as one string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetStateCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetStateCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws if the call failed or was cancelled.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0, with null kept as null.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// ResumeContrast outcome: one string in slot 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ResumeContrastCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal ResumeContrastCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the values.
            this.results = results;
        }
        
        public string Result {
            get {
                // The failure check runs before the read.
                this.RaiseExceptionIfNecessary();
                // Casts the first slot to string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// PublicPartContrast outcome as a single string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PublicPartContrastCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal PublicPartContrastCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Saves the array for Result.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws rather than returning when the call did not succeed.
                this.RaiseExceptionIfNecessary();
                // A non-string slot 0 throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// CityCivilContrast outcome: one string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CityCivilContrastCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CityCivilContrastCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the values array.
            this.results = results;
        }
        
        public string Result {
            get {
                // Standard guard before the read.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// ProvinceCivilContrast outcome, the same single-string shape as CityCivilContrast.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProvinceCivilContrastCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal ProvinceCivilContrastCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array reference.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws on error or cancellation.
                this.RaiseExceptionIfNecessary();
                // Casts the first slot to string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// InterviewContrast outcome as a single string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InterviewContrastCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal InterviewContrastCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the values.
            this.results = results;
        }
        
        public string Result {
            get {
                // The guard runs first.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0, where null stays null.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// SeachJobInfoFirst outcome: one string in the first slot.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SeachJobInfoFirstCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SeachJobInfoFirstCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws if the call failed or was cancelled.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// AddFavorites outcome, a string, while DeleteFavorites returns the bool pair.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddFavoritesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddFavoritesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the values.
            this.results = results;
        }
        
        public string Result {
            get {
                // Guard before the read.
                this.RaiseExceptionIfNecessary();
                // Returns the first slot as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// AddUserSeach outcome as one string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddUserSeachCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddUserSeachCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws on failure or cancellation.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// UpdateUserSeach outcome, one string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateUserSeachCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateUserSeachCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the reference.
            this.results = results;
        }
        
        public string Result {
            get {
                // Standard failure check.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// DeleteUserSeach outcome: the bool and Specified pair read from slots 0 and 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeleteUserSeachCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DeleteUserSeachCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the two-slot array.
            this.results = results;
        }
        
        public bool DeleteUserSeachResult {
            get {
                // The guard comes before unboxing.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0; a null element throws NullReferenceException.
                return ((bool)(this.results[0]));
            }
        }
        
        public bool DeleteUserSeachResultSpecified {
            get {
                // The flag is also protected by the guard.
                this.RaiseExceptionIfNecessary();
                // Example: { true, false } returns false here while DeleteUserSeachResult returns
                // true.
                return ((bool)(this.results[1]));
            }
        }
    }
    /// <summary>
    /// AddResume outcome as a single string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddResumeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddResumeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the values.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws on error or cancellation.
                this.RaiseExceptionIfNecessary();
                // Casts the first slot to string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// UpdateResume outcome, one string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateResumeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateResumeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the array.
            this.results = results;
        }
        
        public string Result {
            get {
                // Guard before the read.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// UpdateTemplate outcome as one string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateTemplateCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateTemplateCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the values.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws if the call did not succeed.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// UploadPicture outcome, returned as a string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UploadPictureCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UploadPictureCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the reference.
            this.results = results;
        }
        
        public string Result {
            get {
                // Standard guard.
                this.RaiseExceptionIfNecessary();
                // Returns the first slot as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// UploadResumeWeb outcome as a bool and Specified pair, unlike UploadPicture's string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UploadResumeWebCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UploadResumeWebCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the two-slot array.
            this.results = results;
        }
        
        public bool UploadResumeWebResult {
            get {
                // Throws before unboxing on failure.
                this.RaiseExceptionIfNecessary();
                // Unboxes slot 0.
                return ((bool)(this.results[0]));
            }
        }
        
        public bool UploadResumeWebResultSpecified {
            get {
                // The flag read is guarded too.
                this.RaiseExceptionIfNecessary();
                // Example: { true, true } returns true for both properties.
                return ((bool)(this.results[1]));
            }
        }
    }
    /// <summary>
    /// AddPosition outcome as one string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddPositionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal AddPositionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the values.
            this.results = results;
        }
        
        public string Result {
            get {
                // Throws on error or cancellation.
                this.RaiseExceptionIfNecessary();
                // Casts slot 0 to string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// UpdatePublic outcome, a single string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdatePublicCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdatePublicCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the array.
            this.results = results;
        }
        
        public string Result {
            get {
                // Guard before the read.
                this.RaiseExceptionIfNecessary();
                // Returns slot 0 as a string.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// CheckUpgrade outcome: a single bool in slot 0, with no Specified companion. A one-element
    /// array is enough here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckUpgradeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal CheckUpgradeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the values.
            this.results = results;
        }
        
        public bool CheckUpgradeResult {
            get {
                // Throws on failure or cancellation before unboxing.
                this.RaiseExceptionIfNecessary();
                // A null slot throws NullReferenceException and a non-bool slot throws
                // InvalidCastException. Example: { true } returns true.
                return ((bool)(this.results[0]));
            }
        }
    }
}
