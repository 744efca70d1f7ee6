/*
 * Sends remote SOAP calls to a society web service and returns maize token, receipt, bag and
 * godown data as DataTable, DataSet, string or int values. Each operation has a blocking method
 * that passes its arguments to Invoke and casts the first returned object. An Async overload with
 * an optional userState starts InvokeAsync instead. A private callback then turns the finished
 * call into a typed event-args object and raises that operation's Completed event. The only state
 * shared per operation is one lazily created SendOrPostCallback field and one event, so callers
 * must subscribe before starting an async call or its result is lost.
 */
namespace SocietyModule.SocietyWebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void getOldTokenDeletedMaizeAsync(string PC_ID, object userState) {
            // The callback delegate is created on the first async call and kept in this field, so
            // later calls reuse the same instance instead of allocating a new one each time.
            if ((this.getOldTokenDeletedMaizeOperationCompleted == null)) {
                // InvokeAsync later posts this delegate through the synchronization context
                // captured when the call starts, so in a UI or ASP.NET context the handler runs on
                // that context rather than on a worker thread.
                this.getOldTokenDeletedMaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOldTokenDeletedMaizeOperationCompleted);
            }
            // The string must match the declared proxy method name exactly, because InvokeAsync
            // looks up that method's SOAP metadata by name. The array must list arguments in the
            // same order as that method's parameters. userState is carried through untouched,
            // comes back in the event args, and is the key CancelAsync uses to cancel this call.
            this.InvokeAsync("getOldTokenDeletedMaize", new object[] {
                        PC_ID}, this.getOldTokenDeletedMaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync produced. It repackages Results,
        /// Error, Cancelled and UserState into the operation's own event-args type so subscribers
        /// get a typed object.
        /// </summary>
        private void OngetOldTokenDeletedMaizeOperationCompleted(object arg) {
            // With no subscriber attached, the returned data, any exception and the cancelled flag
            // are all discarded here, and nothing else reports them.
            if ((this.getOldTokenDeletedMaizeCompleted != null)) {
                // The cast holds because this method is only wired as the InvokeAsync completion
                // callback, which passes InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel alongside the results, so a subscriber has to check
                // them before relying on any returned value.
                this.getOldTokenDeletedMaizeCompleted(this, new getOldTokenDeletedMaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/getSelectedFarmerRegInsertMaize", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerRegInsertMaize(string FarmerCode, string PC_ID) {
            // Invoke blocks until the response arrives. The request is wrapped and literal, so
            // FarmerCode and PC_ID become child elements named after these parameters inside an
            // element for the operation. Renaming a parameter therefore changes the XML sent. A
            // SOAP fault surfaces as SoapException and an HTTP failure as WebException.
            object[] results = this.Invoke("getSelectedFarmerRegInsertMaize", new object[] {
                        FarmerCode,
                        PC_ID});
            // results[0] is the deserialized return element. The cast gives null when the service
            // returned a nil table, and throws InvalidCastException if the element deserialized to
            // another type.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedFarmerRegInsertMaizeAsync(string FarmerCode, string PC_ID) {
            // Forwards with a null userState. Concurrent calls made through this overload
            // therefore cannot be told apart in the Completed handler, nor cancelled individually.
            this.getSelectedFarmerRegInsertMaizeAsync(FarmerCode, PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedFarmerRegInsertMaizeAsync(string FarmerCode, string PC_ID, object userState) {
            // Same lazy setup as every other operation: the delegate is only created when this
            // field is still null.
            if ((this.getSelectedFarmerRegInsertMaizeOperationCompleted == null)) {
                this.getSelectedFarmerRegInsertMaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerRegInsertMaizeOperationCompleted);
            }
            // FarmerCode must stay first and PC_ID second, because InvokeAsync matches array
            // entries to the proxy method's parameters by position.
            this.InvokeAsync("getSelectedFarmerRegInsertMaize", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerRegInsertMaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the registration lookup. It raises
        /// getSelectedFarmerRegInsertMaizeCompleted only if a handler is attached.
        /// </summary>
        private void OngetSelectedFarmerRegInsertMaizeOperationCompleted(object arg) {
            if ((this.getSelectedFarmerRegInsertMaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The UserState passed in here is whatever object the caller gave the
                // three-argument Async overload, or null from the two-argument one.
                this.getSelectedFarmerRegInsertMaizeCompleted(this, new getSelectedFarmerRegInsertMaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/getSelectedFarmerReceiptInsert_Maize", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerReceiptInsert_Maize(string FarmerCode, string PC_ID) {
            // Sends FarmerCode then PC_ID under the receipt operation's SOAP action. The name
            // string must equal this method's name for Invoke to find the attribute above.
            object[] results = this.Invoke("getSelectedFarmerReceiptInsert_Maize", new object[] {
                        FarmerCode,
                        PC_ID});
            // A DataTable return may contain zero rows. The caller has to check Rows.Count, since
            // an empty table and a null result are different outcomes.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedFarmerReceiptInsert_MaizeAsync(string FarmerCode, string PC_ID) {
            // Convenience overload that passes a null userState to the full Async method below.
            this.getSelectedFarmerReceiptInsert_MaizeAsync(FarmerCode, PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedFarmerReceiptInsert_MaizeAsync(string FarmerCode, string PC_ID, object userState) {
            // The field is only filled on first use, so it stays null until some caller starts a
            // receipt lookup asynchronously.
            if ((this.getSelectedFarmerReceiptInsert_MaizeOperationCompleted == null)) {
                this.getSelectedFarmerReceiptInsert_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerReceiptInsert_MaizeOperationCompleted);
            }
            // Starts the call and returns at once; the DataTable reaches the caller only through
            // getSelectedFarmerReceiptInsert_MaizeCompleted.
            this.InvokeAsync("getSelectedFarmerReceiptInsert_Maize", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerReceiptInsert_MaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context once the receipt call ends, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OngetSelectedFarmerReceiptInsert_MaizeOperationCompleted(object arg) {
            if ((this.getSelectedFarmerReceiptInsert_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call still raises the event; the exception arrives in Error rather than
                // being thrown to the code that called the Async method.
                this.getSelectedFarmerReceiptInsert_MaizeCompleted(this, new getSelectedFarmerReceiptInsert_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/getSelectedFarmerTokenInsert_Maize", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerTokenInsert_Maize(string FarmerCode, string PC_ID) {
            // Blocking token lookup keyed by FarmerCode and PC_ID, sent in that order as wrapped
            // literal elements.
            object[] results = this.Invoke("getSelectedFarmerTokenInsert_Maize", new object[] {
                        FarmerCode,
                        PC_ID});
            // The cast trusts the service to return a table for this operation; any other
            // deserialized type throws here rather than later.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenInsert_MaizeAsync(string FarmerCode, string PC_ID) {
            // Passes null as userState; use the three-argument overload when several token lookups
            // may be in flight together.
            this.getSelectedFarmerTokenInsert_MaizeAsync(FarmerCode, PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenInsert_MaizeAsync(string FarmerCode, string PC_ID, object userState) {
            // Checks and fills the callback field in two steps, creating the delegate the first
            // time this operation runs asynchronously.
            if ((this.getSelectedFarmerTokenInsert_MaizeOperationCompleted == null)) {
                this.getSelectedFarmerTokenInsert_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenInsert_MaizeOperationCompleted);
            }
            // Queues the request and returns immediately without waiting for the response.
            this.InvokeAsync("getSelectedFarmerTokenInsert_Maize", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerTokenInsert_MaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion data into
        /// getSelectedFarmerTokenInsert_MaizeCompletedEventArgs for subscribers of the token lookup
        /// event.
        /// </summary>
        private void OngetSelectedFarmerTokenInsert_MaizeOperationCompleted(object arg) {
            if ((this.getSelectedFarmerTokenInsert_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerTokenInsert_MaizeCompleted(this, new getSelectedFarmerTokenInsert_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/setFarmerTokenMaize", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFarmerTokenMaize(System.Data.DataTable dt, string PC_ID) {
            // The DataTable is serialized with its schema into the request. This requires the
            // table to have a TableName; an unnamed table makes serialization throw
            // InvalidOperationException before anything is sent.
            object[] results = this.Invoke("setFarmerTokenMaize", new object[] {
                        dt,
                        PC_ID});
            // The string result is returned exactly as the service sent it, and its meaning is
            // defined by the service. A nil response element yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setFarmerTokenMaizeAsync(System.Data.DataTable dt, string PC_ID) {
            // Forwards the same table and PC_ID with a null userState.
            this.setFarmerTokenMaizeAsync(dt, PC_ID, null);
        }
        
        /// <remarks/>
        public void setFarmerTokenMaizeAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            // One delegate per operation: setFarmerTokenMaize has its own field and event,
            // separate from the read operations above.
            if ((this.setFarmerTokenMaizeOperationCompleted == null)) {
                this.setFarmerTokenMaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFarmerTokenMaizeOperationCompleted);
            }
            // The table object is held in the argument array until the call is serialized, so
            // changing its rows right after this returns may affect what is sent.
            this.InvokeAsync("setFarmerTokenMaize", new object[] {
                        dt,
                        PC_ID}, this.setFarmerTokenMaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setFarmerTokenMaizeCompleted with the string result, or with the error if the
        /// save failed.
        /// </summary>
        private void OnsetFarmerTokenMaizeOperationCompleted(object arg) {
            if ((this.setFarmerTokenMaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFarmerTokenMaizeCompleted(this, new setFarmerTokenMaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/getTokenDetailsDateWise_Maize", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getTokenDetailsDateWise_Maize(string PC_ID) {
            // The only operation here that returns a DataSet, so the response can carry several
            // tables. Callers must pick the table they need by index or name.
            object[] results = this.Invoke("getTokenDetailsDateWise_Maize", new object[] {
                        PC_ID});
            // The cast expects a DataSet specifically; a single DataTable in the response would
            // throw InvalidCastException here.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void getTokenDetailsDateWise_MaizeAsync(string PC_ID) {
            // Delegates to the userState overload with null.
            this.getTokenDetailsDateWise_MaizeAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getTokenDetailsDateWise_MaizeAsync(string PC_ID, object userState) {
            // Creates the completion delegate once and stores it for every later date-wise token
            // request.
            if ((this.getTokenDetailsDateWise_MaizeOperationCompleted == null)) {
                this.getTokenDetailsDateWise_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTokenDetailsDateWise_MaizeOperationCompleted);
            }
            // PC_ID is the only argument sent for this operation.
            this.InvokeAsync("getTokenDetailsDateWise_Maize", new object[] {
                        PC_ID}, this.getTokenDetailsDateWise_MaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the DataSet result, error and cancelled flag to
        /// getTokenDetailsDateWise_MaizeCompleted subscribers.
        /// </summary>
        private void OngetTokenDetailsDateWise_MaizeOperationCompleted(object arg) {
            if ((this.getTokenDetailsDateWise_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTokenDetailsDateWise_MaizeCompleted(this, new getTokenDetailsDateWise_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/getStatusofPrevROPPusti_Maize", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getStatusofPrevROPPusti_Maize(string PC_ID) {
            // Single-argument status query. Only PC_ID is wrapped into the request element.
            object[] results = this.Invoke("getStatusofPrevROPPusti_Maize", new object[] {
                        PC_ID});
            // Returns the table as deserialized, so null and empty tables are passed to the caller
            // unchanged.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getStatusofPrevROPPusti_MaizeAsync(string PC_ID) {
            // Null userState overload.
            this.getStatusofPrevROPPusti_MaizeAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getStatusofPrevROPPusti_MaizeAsync(string PC_ID, object userState) {
            // Lazy delegate setup, as in the other operations in this class.
            if ((this.getStatusofPrevROPPusti_MaizeOperationCompleted == null)) {
                this.getStatusofPrevROPPusti_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStatusofPrevROPPusti_MaizeOperationCompleted);
            }
            this.InvokeAsync("getStatusofPrevROPPusti_Maize", new object[] {
                        PC_ID}, this.getStatusofPrevROPPusti_MaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the status result to getStatusofPrevROPPusti_MaizeCompleted when it has
        /// subscribers.
        /// </summary>
        private void OngetStatusofPrevROPPusti_MaizeOperationCompleted(object arg) {
            if ((this.getStatusofPrevROPPusti_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStatusofPrevROPPusti_MaizeCompleted(this, new getStatusofPrevROPPusti_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/getSelectedFarmerTokenWiseInsert_Maize", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerTokenWiseInsert_Maize(string TokenNo, string PC_ID) {
            // Keyed by TokenNo instead of FarmerCode. The element name sent is TokenNo, so the
            // service matches it by that name, not by position.
            object[] results = this.Invoke("getSelectedFarmerTokenWiseInsert_Maize", new object[] {
                        TokenNo,
                        PC_ID});
            // Casts the first result to DataTable, as the other lookups do.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenWiseInsert_MaizeAsync(string TokenNo, string PC_ID) {
            // Forwards with null userState.
            this.getSelectedFarmerTokenWiseInsert_MaizeAsync(TokenNo, PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedFarmerTokenWiseInsert_MaizeAsync(string TokenNo, string PC_ID, object userState) {
            // The field for this operation is populated only on its first asynchronous use.
            if ((this.getSelectedFarmerTokenWiseInsert_MaizeOperationCompleted == null)) {
                this.getSelectedFarmerTokenWiseInsert_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenWiseInsert_MaizeOperationCompleted);
            }
            // TokenNo first, PC_ID second, in the same order as the method parameters.
            this.InvokeAsync("getSelectedFarmerTokenWiseInsert_Maize", new object[] {
                        TokenNo,
                        PC_ID}, this.getSelectedFarmerTokenWiseInsert_MaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the token-wise lookup result for getSelectedFarmerTokenWiseInsert_MaizeCompleted.
        /// </summary>
        private void OngetSelectedFarmerTokenWiseInsert_MaizeOperationCompleted(object arg) {
            if ((this.getSelectedFarmerTokenWiseInsert_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerTokenWiseInsert_MaizeCompleted(this, new getSelectedFarmerTokenWiseInsert_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/getSocietyBagsTypeEmpty_Maize", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeEmpty_Maize(string PC_ID) {
            // Bag-type lookup that takes only PC_ID.
            object[] results = this.Invoke("getSocietyBagsTypeEmpty_Maize", new object[] {
                        PC_ID});
            // Empty results come back as a table with no rows, or as null if the service sent nil;
            // callers should handle both.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSocietyBagsTypeEmpty_MaizeAsync(string PC_ID) {
            // Null userState overload.
            this.getSocietyBagsTypeEmpty_MaizeAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getSocietyBagsTypeEmpty_MaizeAsync(string PC_ID, object userState) {
            // Creates and caches the completion delegate on first use.
            if ((this.getSocietyBagsTypeEmpty_MaizeOperationCompleted == null)) {
                this.getSocietyBagsTypeEmpty_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsTypeEmpty_MaizeOperationCompleted);
            }
            this.InvokeAsync("getSocietyBagsTypeEmpty_Maize", new object[] {
                        PC_ID}, this.getSocietyBagsTypeEmpty_MaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSocietyBagsTypeEmpty_MaizeCompleted with the bag-type table when subscribed.
        /// </summary>
        private void OngetSocietyBagsTypeEmpty_MaizeOperationCompleted(object arg) {
            if ((this.getSocietyBagsTypeEmpty_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSocietyBagsTypeEmpty_MaizeCompleted(this, new getSocietyBagsTypeEmpty_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/setReceiptofMaize", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofMaize(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Argument order must follow dt, PC_ID, dtBg, because Invoke pairs array entries with
            // parameters by position. Since both tables share a type, swapping them would send
            // each under the other's element name without any error. Both tables need a TableName
            // to serialize.
            object[] results = this.Invoke("setReceiptofMaize", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // Returns the service's string reply for the receipt save unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setReceiptofMaizeAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Passes both tables and PC_ID through with a null userState.
            this.setReceiptofMaizeAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <remarks/>
        public void setReceiptofMaizeAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            // Lazy creation of the receipt-save callback, shared by every later asynchronous
            // receipt save on this instance.
            if ((this.setReceiptofMaizeOperationCompleted == null)) {
                this.setReceiptofMaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofMaizeOperationCompleted);
            }
            // Keeps the same three-argument order as the blocking call.
            this.InvokeAsync("setReceiptofMaize", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setReceiptofMaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the receipt-save string or error through setReceiptofMaizeCompleted.
        /// </summary>
        private void OnsetReceiptofMaizeOperationCompleted(object arg) {
            if ((this.setReceiptofMaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReceiptofMaizeCompleted(this, new setReceiptofMaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/getSelectedTokenForEdit_Maize", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedTokenForEdit_Maize(string PC_ID, string tokendate) {
            // Unlike most calls here, PC_ID comes first and tokendate second. tokendate travels as
            // a plain string, so its format is whatever the caller passes; nothing here parses or
            // checks it.
            object[] results = this.Invoke("getSelectedTokenForEdit_Maize", new object[] {
                        PC_ID,
                        tokendate});
            // Returns the table of tokens the service selected for the given date.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedTokenForEdit_MaizeAsync(string PC_ID, string tokendate) {
            // Forwards PC_ID and tokendate with null userState.
            this.getSelectedTokenForEdit_MaizeAsync(PC_ID, tokendate, null);
        }
        
        /// <remarks/>
        public void getSelectedTokenForEdit_MaizeAsync(string PC_ID, string tokendate, object userState) {
            // Field check and assignment for the edit-lookup callback.
            if ((this.getSelectedTokenForEdit_MaizeOperationCompleted == null)) {
                this.getSelectedTokenForEdit_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedTokenForEdit_MaizeOperationCompleted);
            }
            // Order must stay PC_ID then tokendate to match the proxy method's parameters.
            this.InvokeAsync("getSelectedTokenForEdit_Maize", new object[] {
                        PC_ID,
                        tokendate}, this.getSelectedTokenForEdit_MaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedTokenForEdit_MaizeCompleted with the lookup result.
        /// </summary>
        private void OngetSelectedTokenForEdit_MaizeOperationCompleted(object arg) {
            if ((this.getSelectedTokenForEdit_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedTokenForEdit_MaizeCompleted(this, new getSelectedTokenForEdit_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/setFarmerTokenUpdate_Maize", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFarmerTokenUpdate_Maize(System.Data.DataTable dt, string PC_ID) {
            // Sends the edited token table and PC_ID. As with the insert, the table must be named
            // to be serializable.
            object[] results = this.Invoke("setFarmerTokenUpdate_Maize", new object[] {
                        dt,
                        PC_ID});
            // Returns the service's string response for the update.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setFarmerTokenUpdate_MaizeAsync(System.Data.DataTable dt, string PC_ID) {
            // Null userState overload for the update.
            this.setFarmerTokenUpdate_MaizeAsync(dt, PC_ID, null);
        }
        
        /// <remarks/>
        public void setFarmerTokenUpdate_MaizeAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            // Separate delegate and event from setFarmerTokenMaize, so subscribers to one are not
            // notified of the other.
            if ((this.setFarmerTokenUpdate_MaizeOperationCompleted == null)) {
                this.setFarmerTokenUpdate_MaizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFarmerTokenUpdate_MaizeOperationCompleted);
            }
            this.InvokeAsync("setFarmerTokenUpdate_Maize", new object[] {
                        dt,
                        PC_ID}, this.setFarmerTokenUpdate_MaizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the update outcome to setFarmerTokenUpdate_MaizeCompleted.
        /// </summary>
        private void OnsetFarmerTokenUpdate_MaizeOperationCompleted(object arg) {
            if ((this.setFarmerTokenUpdate_MaizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFarmerTokenUpdate_MaizeCompleted(this, new setFarmerTokenUpdate_MaizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/getMaizeSWCGodown", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getMaizeSWCGodown(string DistID) {
            // One of the calls here that sends no PC_ID; DistID is the only element in the
            // request.
            object[] results = this.Invoke("getMaizeSWCGodown", new object[] {
                        DistID});
            // Returns the godown table for the given DistID as deserialized.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getMaizeSWCGodownAsync(string DistID) {
            // Forwards DistID with a null userState.
            this.getMaizeSWCGodownAsync(DistID, null);
        }
        
        /// <remarks/>
        public void getMaizeSWCGodownAsync(string DistID, object userState) {
            // Caches the godown-lookup callback after its first use.
            if ((this.getMaizeSWCGodownOperationCompleted == null)) {
                this.getMaizeSWCGodownOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMaizeSWCGodownOperationCompleted);
            }
            this.InvokeAsync("getMaizeSWCGodown", new object[] {
                        DistID}, this.getMaizeSWCGodownOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes the godown table through getMaizeSWCGodownCompleted.
        /// </summary>
        private void OngetMaizeSWCGodownOperationCompleted(object arg) {
            if ((this.getMaizeSWCGodownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMaizeSWCGodownCompleted(this, new getMaizeSWCGodownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/setIssuetoSWCGodowns", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoSWCGodowns(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Same three-argument shape as setReceiptofMaize: two tables around PC_ID. Their order
            // decides which element name each table is sent under.
            object[] results = this.Invoke("setIssuetoSWCGodowns", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // The string reply is returned without inspection.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setIssuetoSWCGodownsAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Null userState overload for the issue call.
            this.setIssuetoSWCGodownsAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <remarks/>
        public void setIssuetoSWCGodownsAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            // Lazy creation of the issue callback delegate.
            if ((this.setIssuetoSWCGodownsOperationCompleted == null)) {
                this.setIssuetoSWCGodownsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoSWCGodownsOperationCompleted);
            }
            // Argument order matches the blocking method: dt, PC_ID, dtBg.
            this.InvokeAsync("setIssuetoSWCGodowns", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoSWCGodownsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setIssuetoSWCGodownsCompleted with the issue result or error.
        /// </summary>
        private void OnsetIssuetoSWCGodownsOperationCompleted(object arg) {
            if ((this.setIssuetoSWCGodownsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoSWCGodownsCompleted(this, new setIssuetoSWCGodownsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/getSelectedIssueBySWCReturn", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedIssueBySWCReturn(string PC_ID) {
            // Lookup of issued records keyed only by PC_ID.
            object[] results = this.Invoke("getSelectedIssueBySWCReturn", new object[] {
                        PC_ID});
            // Returns the deserialized table, which may be empty.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getSelectedIssueBySWCReturnAsync(string PC_ID) {
            // Null userState overload.
            this.getSelectedIssueBySWCReturnAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getSelectedIssueBySWCReturnAsync(string PC_ID, object userState) {
            // Field-backed delegate, built on first asynchronous lookup.
            if ((this.getSelectedIssueBySWCReturnOperationCompleted == null)) {
                this.getSelectedIssueBySWCReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedIssueBySWCReturnOperationCompleted);
            }
            this.InvokeAsync("getSelectedIssueBySWCReturn", new object[] {
                        PC_ID}, this.getSelectedIssueBySWCReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the lookup outcome to getSelectedIssueBySWCReturnCompleted.
        /// </summary>
        private void OngetSelectedIssueBySWCReturnOperationCompleted(object arg) {
            if ((this.getSelectedIssueBySWCReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedIssueBySWCReturnCompleted(this, new getSelectedIssueBySWCReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/setReturnIssuetoSWCGodowns", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setReturnIssuetoSWCGodowns(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Same argument layout as setIssuetoSWCGodowns, but the service replies with an
            // integer instead of a string.
            object[] results = this.Invoke("setReturnIssuetoSWCGodowns", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // The cast unboxes results[0] to int, so it works only if the deserializer produced an
            // int. A null there would throw NullReferenceException rather than yield zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void setReturnIssuetoSWCGodownsAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Passes a null userState along with both tables.
            this.setReturnIssuetoSWCGodownsAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <remarks/>
        public void setReturnIssuetoSWCGodownsAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            // Creates the return-issue callback once per instance.
            if ((this.setReturnIssuetoSWCGodownsOperationCompleted == null)) {
                this.setReturnIssuetoSWCGodownsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReturnIssuetoSWCGodownsOperationCompleted);
            }
            // Keeps the dt, PC_ID, dtBg order so each table is matched to the right parameter.
            this.InvokeAsync("setReturnIssuetoSWCGodowns", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setReturnIssuetoSWCGodownsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the integer result or error through setReturnIssuetoSWCGodownsCompleted.
        /// </summary>
        private void OnsetReturnIssuetoSWCGodownsOperationCompleted(object arg) {
            if ((this.setReturnIssuetoSWCGodownsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReturnIssuetoSWCGodownsCompleted(this, new setReturnIssuetoSWCGodownsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/getSelecteBuyerdDeliveryOrderInsert", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelecteBuyerdDeliveryOrderInsert(string DOID, string PC_ID) {
            // DOID is sent first and PC_ID second. The string must match this method's declared
            // name exactly, as written, for Invoke to find its SOAP metadata.
            object[] results = this.Invoke("getSelecteBuyerdDeliveryOrderInsert", new object[] {
                        DOID,
                        PC_ID});
            // Returns the first result cast to DataTable, as with the other lookups.
            return ((System.Data.DataTable)(results[0]));
        }
    }
}
