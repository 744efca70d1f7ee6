/*
 * Client-side proxy methods for a remote SOAP service: each operation sends a procurement-centre
 * id, farmer code, token number or DataTable and gets back a DataTable, a string or an int. Each
 * operation has a blocking method that hands its arguments to the inherited Invoke and casts the
 * first element of the reply. Each also has Async overloads that hand the same arguments to
 * InvokeAsync. The async path uses one lazily created SendOrPostCallback per operation, kept in a
 * field, whose private On...Completed target wraps the raw InvokeCompletedEventArgs in a typed
 * args object and raises the matching ...Completed event, which is the only way an Async caller
 * sees the outcome.
 */
namespace SocietyModule.SocietyWebReference
{


    public partial class SocietyService : global::System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// The + joins two literals into one compile-time constant, so the SOAPAction value sent is
        /// the joined text. With Literal use and Wrapped style, the arguments travel as child
        /// elements of one element named after the operation, and their element names come from the
        /// parameter names, so renaming dt or PC_ID changes the message the service receives.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setGunnyBagsIssueTable_Soc_Dynami" +
            "c", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setGunnyBagsIssueTable_Soc_Dynamic(global::System.Data.DataTable dt, string PC_ID)
        {
            // Invoke looks up this method by the name string and serialises the array against its
            // parameters, so the string must match the C# method name and the array must keep
            // signature order (dt, then PC_ID). A DataTable is only serialisable when its
            // TableName is set. A SOAP fault from the server comes back here as an exception and
            // no value is returned.
            object[] results = this.Invoke("setGunnyBagsIssueTable_Soc_Dynamic", new object[] {
                        dt,
                        PC_ID});
            // results[0] carries the operation's return value; the string cast lets a null reply
            // element through as null instead of throwing.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState, so completions of this operation can't be told apart by
        /// state.
        /// </summary>
        public void setGunnyBagsIssueTable_Soc_DynamicAsync(global::System.Data.DataTable dt, string PC_ID)
        {
            this.setGunnyBagsIssueTable_Soc_DynamicAsync(dt, PC_ID, null);
        }

        public void setGunnyBagsIssueTable_Soc_DynamicAsync(global::System.Data.DataTable dt, string PC_ID, object userState)
        {
            // The delegate is created on the first async call and stored in the field, so every
            // later call reuses the same callback instead of allocating one.
            if ((this.setGunnyBagsIssueTable_Soc_DynamicOperationCompleted == null))
            {
                this.setGunnyBagsIssueTable_Soc_DynamicOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnsetGunnyBagsIssueTable_Soc_DynamicOperationCompleted);
            }
            // InvokeAsync returns at once. The reply or error arrives later through the callback,
            // which is posted through the synchronization context current when the call started,
            // so in a UI or ASP.NET context the handler runs there. Passing a distinct userState
            // per outstanding call lets CancelAsync(userState) target one call.
            this.InvokeAsync("setGunnyBagsIssueTable_Soc_Dynamic", new object[] {
                        dt,
                        PC_ID}, this.setGunnyBagsIssueTable_Soc_DynamicOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the async call ends. If no handler is attached to the Completed event, the
        /// outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnsetGunnyBagsIssueTable_Soc_DynamicOperationCompleted(object arg)
        {
            if ((this.setGunnyBagsIssueTable_Soc_DynamicCompleted != null))
            {
                // InvokeAsync passes an InvokeCompletedEventArgs to its callback, so this cast
                // holds for callbacks registered by the Async method above.
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so a handler can
                // read the failure from Error and match the call by its UserState.
                this.setGunnyBagsIssueTable_Soc_DynamicCompleted(this, new setGunnyBagsIssueTable_Soc_DynamicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding as the other operations: document style, literal use, parameters wrapped in
        /// an element named after the operation, with PC_ID and PADDYLOCK as element names.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setPCWisePaddyLock", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setPCWisePaddyLock(string PC_ID, string PADDYLOCK)
        {
            // Both arguments are strings sent in signature order; the name string must stay equal
            // to this method's name for Invoke to find its metadata.
            object[] results = this.Invoke("setPCWisePaddyLock", new object[] {
                        PC_ID,
                        PADDYLOCK});
            // Unboxing results[0] to int needs the reply to hold an int; a null element throws
            // NullReferenceException here instead of yielding zero.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Convenience overload that forwards with a null userState to the three-argument form.
        /// </summary>
        public void setPCWisePaddyLockAsync(string PC_ID, string PADDYLOCK)
        {
            this.setPCWisePaddyLockAsync(PC_ID, PADDYLOCK, null);
        }

        public void setPCWisePaddyLockAsync(string PC_ID, string PADDYLOCK, object userState)
        {
            // Lazy creation of the shared callback; the check only avoids rebuilding the delegate
            // and has no effect on the request itself.
            if ((this.setPCWisePaddyLockOperationCompleted == null))
            {
                this.setPCWisePaddyLockOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnsetPCWisePaddyLockOperationCompleted);
            }
            this.InvokeAsync("setPCWisePaddyLock", new object[] {
                        PC_ID,
                        PADDYLOCK}, this.setPCWisePaddyLockOperationCompleted, userState);
        }

        /// <summary>
        /// Raises setPCWisePaddyLockCompleted only when a handler is attached; the int result stays
        /// in the Results array that the typed args receive.
        /// </summary>
        private void OnsetPCWisePaddyLockOperationCompleted(object arg)
        {
            if ((this.setPCWisePaddyLockCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPCWisePaddyLockCompleted(this, new setPCWisePaddyLockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Single-parameter operation: only PC_ID is wrapped into the request element.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getOldTokenDeleted", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getOldTokenDeleted(string PC_ID)
        {
            // The one-element array must line up with the single PC_ID parameter; adding a
            // parameter to the signature means adding it here in the same position.
            object[] results = this.Invoke("getOldTokenDeleted", new object[] {
                        PC_ID});
            // The DataTable cast passes a null reply element through as null, so a caller indexing
            // Rows needs its own null check.
            return ((global::System.Data.DataTable)(results[0]));
        }

        public void getOldTokenDeletedAsync(string PC_ID)
        {
            this.getOldTokenDeletedAsync(PC_ID, null);
        }

        /// <summary>
        /// Starts the call without blocking; the table reaches getOldTokenDeletedCompleted handlers
        /// through the callback cached in getOldTokenDeletedOperationCompleted.
        /// </summary>
        public void getOldTokenDeletedAsync(string PC_ID, object userState)
        {
            if ((this.getOldTokenDeletedOperationCompleted == null))
            {
                this.getOldTokenDeletedOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetOldTokenDeletedOperationCompleted);
            }
            this.InvokeAsync("getOldTokenDeleted", new object[] {
                        PC_ID}, this.getOldTokenDeletedOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the raw completion data in getOldTokenDeletedCompletedEventArgs; nothing happens
        /// if no handler is attached.
        /// </summary>
        private void OngetOldTokenDeletedOperationCompleted(object arg)
        {
            if ((this.getOldTokenDeletedCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOldTokenDeletedCompleted(this, new getOldTokenDeletedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// FarmerCode and PC_ID are serialised as elements with those names inside the wrapped
        /// request.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedFarmerRegInsert", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getSelectedFarmerRegInsert(string FarmerCode, string PC_ID)
        {
            // Array order FarmerCode, PC_ID follows the signature; swapping them here would send
            // each value under the other's position.
            object[] results = this.Invoke("getSelectedFarmerRegInsert", new object[] {
                        FarmerCode,
                        PC_ID});
            return ((global::System.Data.DataTable)(results[0]));
        }

        public void getSelectedFarmerRegInsertAsync(string FarmerCode, string PC_ID)
        {
            this.getSelectedFarmerRegInsertAsync(FarmerCode, PC_ID, null);
        }

        /// <summary>
        /// The userState travels with the call and comes back unchanged in the completed args,
        /// which is how a handler tells concurrent calls of this operation apart.
        /// </summary>
        public void getSelectedFarmerRegInsertAsync(string FarmerCode, string PC_ID, object userState)
        {
            if ((this.getSelectedFarmerRegInsertOperationCompleted == null))
            {
                this.getSelectedFarmerRegInsertOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetSelectedFarmerRegInsertOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerRegInsert", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerRegInsertOperationCompleted, userState);
        }

        /// <summary>
        /// Fires getSelectedFarmerRegInsertCompleted with the raw Results array; a failed call
        /// arrives with Error set instead of a usable table.
        /// </summary>
        private void OngetSelectedFarmerRegInsertOperationCompleted(object arg)
        {
            if ((this.getSelectedFarmerRegInsertCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerRegInsertCompleted(this, new getSelectedFarmerRegInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Another PC_ID-only operation that returns a DataTable.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getInitial", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getInitial(string PC_ID)
        {
            // Blocks the calling thread for the full round trip to the service; the Async
            // overloads below avoid that.
            object[] results = this.Invoke("getInitial", new object[] {
                        PC_ID});
            return ((global::System.Data.DataTable)(results[0]));
        }

        public void getInitialAsync(string PC_ID)
        {
            this.getInitialAsync(PC_ID, null);
        }

        /// <summary>
        /// The callback field is filled once per proxy instance and shared by every getInitialAsync
        /// call on it.
        /// </summary>
        public void getInitialAsync(string PC_ID, object userState)
        {
            if ((this.getInitialOperationCompleted == null))
            {
                this.getInitialOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetInitialOperationCompleted);
            }
            this.InvokeAsync("getInitial", new object[] {
                        PC_ID}, this.getInitialOperationCompleted, userState);
        }

        /// <summary>
        /// Completion arrives with Cancelled set when the call was cancelled through CancelAsync
        /// with this call's userState.
        /// </summary>
        private void OngetInitialOperationCompleted(object arg)
        {
            if ((this.getInitialCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInitialCompleted(this, new getInitialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Separate SOAP action from getSelectedFarmerRegInsert but with the same parameter shape;
        /// the action string alone tells the two apart on the wire.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedFarmerRegInsert_ROP", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getSelectedFarmerRegInsert_ROP(string FarmerCode, string PC_ID)
        {
            // Both values are strings sent in signature order; an empty string is sent as an empty
            // element, not omitted.
            object[] results = this.Invoke("getSelectedFarmerRegInsert_ROP", new object[] {
                        FarmerCode,
                        PC_ID});
            return ((global::System.Data.DataTable)(results[0]));
        }

        public void getSelectedFarmerRegInsert_ROPAsync(string FarmerCode, string PC_ID)
        {
            this.getSelectedFarmerRegInsert_ROPAsync(FarmerCode, PC_ID, null);
        }

        /// <summary>
        /// Same lazy callback pattern: created on first use, reused later, and pointed at
        /// OngetSelectedFarmerRegInsert_ROPOperationCompleted.
        /// </summary>
        public void getSelectedFarmerRegInsert_ROPAsync(string FarmerCode, string PC_ID, object userState)
        {
            if ((this.getSelectedFarmerRegInsert_ROPOperationCompleted == null))
            {
                this.getSelectedFarmerRegInsert_ROPOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetSelectedFarmerRegInsert_ROPOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerRegInsert_ROP", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerRegInsert_ROPOperationCompleted, userState);
        }

        private void OngetSelectedFarmerRegInsert_ROPOperationCompleted(object arg)
        {
            if ((this.getSelectedFarmerRegInsert_ROPCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerRegInsert_ROPCompleted(this, new getSelectedFarmerRegInsert_ROPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The action string is two literals joined at compile time; editing either part changes
        /// the SOAPAction the server matches on.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedFarmerRegLoanAccountVa" +
            "lidation", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getSelectedFarmerRegLoanAccountValidation(string FarmerCode)
        {
            // Takes only FarmerCode, so unlike most operations here the request carries no PC_ID.
            object[] results = this.Invoke("getSelectedFarmerRegLoanAccountValidation", new object[] {
                        FarmerCode});
            return ((global::System.Data.DataTable)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState; the completed args then report UserState as null.
        /// </summary>
        public void getSelectedFarmerRegLoanAccountValidationAsync(string FarmerCode)
        {
            this.getSelectedFarmerRegLoanAccountValidationAsync(FarmerCode, null);
        }

        public void getSelectedFarmerRegLoanAccountValidationAsync(string FarmerCode, object userState)
        {
            if ((this.getSelectedFarmerRegLoanAccountValidationOperationCompleted == null))
            {
                this.getSelectedFarmerRegLoanAccountValidationOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetSelectedFarmerRegLoanAccountValidationOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerRegLoanAccountValidation", new object[] {
                        FarmerCode}, this.getSelectedFarmerRegLoanAccountValidationOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getSelectedFarmerRegLoanAccountValidationCompleted with the typed args, or does
        /// nothing when no handler is attached.
        /// </summary>
        private void OngetSelectedFarmerRegLoanAccountValidationOperationCompleted(object arg)
        {
            if ((this.getSelectedFarmerRegLoanAccountValidationCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerRegLoanAccountValidationCompleted(this, new getSelectedFarmerRegLoanAccountValidationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// FarmerCode and PC_ID are sent as named elements of the wrapped request, matching the
        /// parameter names below.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedFarmerReceiptInsert", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getSelectedFarmerReceiptInsert(string FarmerCode, string PC_ID)
        {
            // The reply's first element is taken as the result; any further elements in results
            // are ignored by this method.
            object[] results = this.Invoke("getSelectedFarmerReceiptInsert", new object[] {
                        FarmerCode,
                        PC_ID});
            return ((global::System.Data.DataTable)(results[0]));
        }

        public void getSelectedFarmerReceiptInsertAsync(string FarmerCode, string PC_ID)
        {
            this.getSelectedFarmerReceiptInsertAsync(FarmerCode, PC_ID, null);
        }

        /// <summary>
        /// Non-blocking form; its outcome is only visible through
        /// getSelectedFarmerReceiptInsertCompleted.
        /// </summary>
        public void getSelectedFarmerReceiptInsertAsync(string FarmerCode, string PC_ID, object userState)
        {
            if ((this.getSelectedFarmerReceiptInsertOperationCompleted == null))
            {
                this.getSelectedFarmerReceiptInsertOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetSelectedFarmerReceiptInsertOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerReceiptInsert", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerReceiptInsertOperationCompleted, userState);
        }

        private void OngetSelectedFarmerReceiptInsertOperationCompleted(object arg)
        {
            if ((this.getSelectedFarmerReceiptInsertCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerReceiptInsertCompleted(this, new getSelectedFarmerReceiptInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same two-string request shape as the other FarmerCode/PC_ID lookups, routed by its own
        /// SOAPAction.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedFarmerTokenInsert", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getSelectedFarmerTokenInsert(string FarmerCode, string PC_ID)
        {
            // Argument order in the array must match the signature, because Invoke binds values by
            // position to the method's parameters.
            object[] results = this.Invoke("getSelectedFarmerTokenInsert", new object[] {
                        FarmerCode,
                        PC_ID});
            return ((global::System.Data.DataTable)(results[0]));
        }

        public void getSelectedFarmerTokenInsertAsync(string FarmerCode, string PC_ID)
        {
            this.getSelectedFarmerTokenInsertAsync(FarmerCode, PC_ID, null);
        }

        public void getSelectedFarmerTokenInsertAsync(string FarmerCode, string PC_ID, object userState)
        {
            if ((this.getSelectedFarmerTokenInsertOperationCompleted == null))
            {
                this.getSelectedFarmerTokenInsertOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenInsertOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerTokenInsert", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerTokenInsertOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the framework's untyped completion into
        /// getSelectedFarmerTokenInsertCompletedEventArgs so handlers get a typed result.
        /// </summary>
        private void OngetSelectedFarmerTokenInsertOperationCompleted(object arg)
        {
            if ((this.getSelectedFarmerTokenInsertCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerTokenInsertCompleted(this, new getSelectedFarmerTokenInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// PC_ID-only request returning a DataTable.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedPCTokenDate", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getSelectedPCTokenDate(string PC_ID)
        {
            // Synchronous round trip; network or fault errors propagate to the caller as
            // exceptions.
            object[] results = this.Invoke("getSelectedPCTokenDate", new object[] {
                        PC_ID});
            return ((global::System.Data.DataTable)(results[0]));
        }

        public void getSelectedPCTokenDateAsync(string PC_ID)
        {
            this.getSelectedPCTokenDateAsync(PC_ID, null);
        }

        /// <summary>
        /// Completion is reported through the delegate cached in
        /// getSelectedPCTokenDateOperationCompleted, which is built on the first call.
        /// </summary>
        public void getSelectedPCTokenDateAsync(string PC_ID, object userState)
        {
            if ((this.getSelectedPCTokenDateOperationCompleted == null))
            {
                this.getSelectedPCTokenDateOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetSelectedPCTokenDateOperationCompleted);
            }
            this.InvokeAsync("getSelectedPCTokenDate", new object[] {
                        PC_ID}, this.getSelectedPCTokenDateOperationCompleted, userState);
        }

        private void OngetSelectedPCTokenDateOperationCompleted(object arg)
        {
            if ((this.getSelectedPCTokenDateCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedPCTokenDateCompleted(this, new getSelectedPCTokenDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Request carries only FarmerCode, wrapped in an element named after the operation.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedFarmerTokenVillageWise", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getSelectedFarmerTokenVillageWise(string FarmerCode)
        {
            // The single-element array maps onto the FarmerCode parameter.
            object[] results = this.Invoke("getSelectedFarmerTokenVillageWise", new object[] {
                        FarmerCode});
            return ((global::System.Data.DataTable)(results[0]));
        }

        public void getSelectedFarmerTokenVillageWiseAsync(string FarmerCode)
        {
            this.getSelectedFarmerTokenVillageWiseAsync(FarmerCode, null);
        }

        public void getSelectedFarmerTokenVillageWiseAsync(string FarmerCode, object userState)
        {
            if ((this.getSelectedFarmerTokenVillageWiseOperationCompleted == null))
            {
                this.getSelectedFarmerTokenVillageWiseOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenVillageWiseOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerTokenVillageWise", new object[] {
                        FarmerCode}, this.getSelectedFarmerTokenVillageWiseOperationCompleted, userState);
        }

        /// <summary>
        /// Handler lookup happens at completion time, so a subscriber attached after the call
        /// started still receives the result.
        /// </summary>
        private void OngetSelectedFarmerTokenVillageWiseOperationCompleted(object arg)
        {
            if ((this.getSelectedFarmerTokenVillageWiseCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerTokenVillageWiseCompleted(this, new getSelectedFarmerTokenVillageWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SOAPAction is two literals joined into one constant; both halves together must match
        /// the service's action.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedFarmerTokenVillageWiseRe" +
            "ceipt", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getSelectedFarmerTokenVillageWiseReceipt(string TokenNo)
        {
            // Keyed by TokenNo instead of a farmer code or centre id; the string is sent as given,
            // with no formatting.
            object[] results = this.Invoke("getSelectedFarmerTokenVillageWiseReceipt", new object[] {
                        TokenNo});
            return ((global::System.Data.DataTable)(results[0]));
        }

        public void getSelectedFarmerTokenVillageWiseReceiptAsync(string TokenNo)
        {
            this.getSelectedFarmerTokenVillageWiseReceiptAsync(TokenNo, null);
        }

        /// <summary>
        /// The userState given here comes back unchanged on
        /// getSelectedFarmerTokenVillageWiseReceiptCompleted.
        /// </summary>
        public void getSelectedFarmerTokenVillageWiseReceiptAsync(string TokenNo, object userState)
        {
            if ((this.getSelectedFarmerTokenVillageWiseReceiptOperationCompleted == null))
            {
                this.getSelectedFarmerTokenVillageWiseReceiptOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenVillageWiseReceiptOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerTokenVillageWiseReceipt", new object[] {
                        TokenNo}, this.getSelectedFarmerTokenVillageWiseReceiptOperationCompleted, userState);
        }

        private void OngetSelectedFarmerTokenVillageWiseReceiptOperationCompleted(object arg)
        {
            if ((this.getSelectedFarmerTokenVillageWiseReceiptCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerTokenVillageWiseReceiptCompleted(this, new getSelectedFarmerTokenVillageWiseReceiptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Split action string joined at compile time; the _Edit suffix makes this a distinct
        /// action from the one above.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedFarmerTokenVillageWiseRe" +
            "ceipt_Edit", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getSelectedFarmerTokenVillageWiseReceipt_Edit(string TokenNo, int PaddyType)
        {
            // PaddyType is an int, boxed into the object array and serialised as an integer
            // element after TokenNo.
            object[] results = this.Invoke("getSelectedFarmerTokenVillageWiseReceipt_Edit", new object[] {
                        TokenNo,
                        PaddyType});
            return ((global::System.Data.DataTable)(results[0]));
        }

        /// <summary>
        /// Forwards both arguments with a null userState to the three-argument overload.
        /// </summary>
        public void getSelectedFarmerTokenVillageWiseReceipt_EditAsync(string TokenNo, int PaddyType)
        {
            this.getSelectedFarmerTokenVillageWiseReceipt_EditAsync(TokenNo, PaddyType, null);
        }

        /// <summary>
        /// PaddyType keeps its int type through to InvokeAsync, so the async request matches the
        /// blocking one.
        /// </summary>
        public void getSelectedFarmerTokenVillageWiseReceipt_EditAsync(string TokenNo, int PaddyType, object userState)
        {
            if ((this.getSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted == null))
            {
                this.getSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerTokenVillageWiseReceipt_Edit", new object[] {
                        TokenNo,
                        PaddyType}, this.getSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getSelectedFarmerTokenVillageWiseReceipt_EditCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OngetSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted(object arg)
        {
            if ((this.getSelectedFarmerTokenVillageWiseReceipt_EditCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerTokenVillageWiseReceipt_EditCompleted(this, new getSelectedFarmerTokenVillageWiseReceipt_EditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// PC_ID-only operation returning a DataTable.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSocietyDetails", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getSocietyDetails(string PC_ID)
        {
            // Invoke's name string must equal this method's name for the framework to read the
            // SOAP attribute above.
            object[] results = this.Invoke("getSocietyDetails", new object[] {
                        PC_ID});
            return ((global::System.Data.DataTable)(results[0]));
        }

        public void getSocietyDetailsAsync(string PC_ID)
        {
            this.getSocietyDetailsAsync(PC_ID, null);
        }

        /// <summary>
        /// The callback delegate is shared by every async call of this operation on this proxy
        /// instance.
        /// </summary>
        public void getSocietyDetailsAsync(string PC_ID, object userState)
        {
            if ((this.getSocietyDetailsOperationCompleted == null))
            {
                this.getSocietyDetailsOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetSocietyDetailsOperationCompleted);
            }
            this.InvokeAsync("getSocietyDetails", new object[] {
                        PC_ID}, this.getSocietyDetailsOperationCompleted, userState);
        }

        private void OngetSocietyDetailsOperationCompleted(object arg)
        {
            if ((this.getSocietyDetailsCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSocietyDetailsCompleted(this, new getSocietyDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// PC_ID-only request returning a DataTable.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getGovtHolidayDate", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataTable getGovtHolidayDate(string PC_ID)
        {
            // Blocks until the reply arrives or the proxy's timeout ends the request with an
            // exception.
            object[] results = this.Invoke("getGovtHolidayDate", new object[] {
                        PC_ID});
            return ((global::System.Data.DataTable)(results[0]));
        }

        public void getGovtHolidayDateAsync(string PC_ID)
        {
            this.getGovtHolidayDateAsync(PC_ID, null);
        }

        public void getGovtHolidayDateAsync(string PC_ID, object userState)
        {
            if ((this.getGovtHolidayDateOperationCompleted == null))
            {
                this.getGovtHolidayDateOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OngetGovtHolidayDateOperationCompleted);
            }
            this.InvokeAsync("getGovtHolidayDate", new object[] {
                        PC_ID}, this.getGovtHolidayDateOperationCompleted, userState);
        }

        /// <summary>
        /// Passes Results, Error, Cancelled and UserState straight into
        /// getGovtHolidayDateCompletedEventArgs for the handler.
        /// </summary>
        private void OngetGovtHolidayDateOperationCompleted(object arg)
        {
            if ((this.getGovtHolidayDateCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGovtHolidayDateCompleted(this, new getGovtHolidayDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a DataTable and a string and returns a string, with the same document/literal
        /// wrapped binding.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setFarmerToken", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFarmerToken(global::System.Data.DataTable dt, string PC_ID)
        {
            // dt is serialised with its schema inside the request; its TableName must be set or
            // serialisation throws InvalidOperationException before anything is sent.
            object[] results = this.Invoke("setFarmerToken", new object[] {
                        dt,
                        PC_ID});
            // The string reply is returned as is; a null element comes back as null.
            return ((string)(results[0]));
        }

        public void setFarmerTokenAsync(global::System.Data.DataTable dt, string PC_ID)
        {
            this.setFarmerTokenAsync(dt, PC_ID, null);
        }

        /// <summary>
        /// The table goes into InvokeAsync's argument array, so it should not be changed before the
        /// call completes.
        /// </summary>
        public void setFarmerTokenAsync(global::System.Data.DataTable dt, string PC_ID, object userState)
        {
            if ((this.setFarmerTokenOperationCompleted == null))
            {
                this.setFarmerTokenOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnsetFarmerTokenOperationCompleted);
            }
            this.InvokeAsync("setFarmerToken", new object[] {
                        dt,
                        PC_ID}, this.setFarmerTokenOperationCompleted, userState);
        }

        /// <summary>
        /// Handlers of setFarmerTokenCompleted get the string result through the typed args, or
        /// Error when the call failed.
        /// </summary>
        private void OnsetFarmerTokenOperationCompleted(object arg)
        {
            if ((this.setFarmerTokenCompleted != null))
            {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFarmerTokenCompleted(this, new setFarmerTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes two DataTables around PC_ID; the element names dt, PC_ID and dtVillage come from
        /// the parameter names.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setFarmerTokenVillageWise", RequestNamespace = "https://procurement.example/societyws2526", ResponseNamespace = "https://procurement.example/societyws2526", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFarmerTokenVillageWise(global::System.Data.DataTable dt, string PC_ID, global::System.Data.DataTable dtVillage)
        {
            // Array order dt, PC_ID, dtVillage follows the signature; both tables need a TableName
            // to serialise.
            object[] results = this.Invoke("setFarmerTokenVillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtVillage});
            // The first reply element is the string result; the cast passes null through.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Async form of the three-argument call; it supplies no userState of its own.
        /// </summary>
        public void setFarmerTokenVillageWiseAsync(global::System.Data.DataTable dt, string PC_ID, global::System.Data.DataTable dtVillage)
        {
            // Forwards to the four-argument overload with a null userState.
            this.setFarmerTokenVillageWiseAsync(dt, PC_ID, dtVillage, null);
        }
    }
}
