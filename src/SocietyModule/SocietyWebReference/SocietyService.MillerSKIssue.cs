/*
 * Client-side calls to a remote SOAP service for issue, delivery-order, bag, farmer and receipt
 * operations, most of them offered in three forms. The synchronous method carries the SOAP
 * attribute and passes its arguments by position to Invoke. It blocks until the reply arrives and
 * casts the first result to a DataTable, string or int. The Async overloads send the same request
 * through InvokeAsync without blocking; a per-operation SendOrPostCallback field, created on first
 * use and then reused, receives the completion and raises the matching Completed event. All calls
 * share one client instance, so its Url, Credentials and Timeout settings apply to every operation
 * here.
 */
namespace SocietyModule.SocietyWebReference {
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the request and returns at once; the answer arrives only through
        /// getSelectedMillerIssueNoCompleted, so subscribe to that event before calling. userState
        /// comes back unchanged in the event args, which lets a caller with several calls in flight
        /// tell their replies apart.
        /// </summary>
        public void getSelectedMillerIssueNoAsync(string PC_ID, string IssueNo, object userState) {
            // The callback delegate is built once per client instance and reused by later calls.
            // Without this check, each call would allocate a new delegate, though the behaviour
            // would stay the same.
            if ((this.getSelectedMillerIssueNoOperationCompleted == null)) {
                this.getSelectedMillerIssueNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedMillerIssueNoOperationCompleted);
            }
            // The string must equal the name of the synchronous method that carries the SOAP
            // attribute, because InvokeAsync looks up the message layout by that name. The array
            // order PC_ID, IssueNo must follow that method's parameter order, since values are
            // matched by position and not by name.
            this.InvokeAsync("getSelectedMillerIssueNo", new object[] {
                        PC_ID,
                        IssueNo}, this.getSelectedMillerIssueNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the SynchronizationContext captured when the
        /// call started. In a Windows Forms caller it therefore runs on the UI thread, so handlers
        /// can update controls directly.
        /// </summary>
        private void OngetSelectedMillerIssueNoOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, and that includes any exception
            // recorded in Error; a failed request then goes unnoticed.
            if ((this.getSelectedMillerIssueNoCompleted != null)) {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs, so the cast
                // matches the argument it receives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. When Error is
                // set, Results holds no usable reply, so handlers should check Error and Cancelled
                // before reading the result.
                this.getSelectedMillerIssueNoCompleted(this, new getSelectedMillerIssueNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal with wrapped parameters: the arguments travel as child elements of one
        /// wrapper element named after the operation, in the request namespace, and the reply is
        /// read from the response namespace. The action and both namespaces must match what the
        /// service publishes, or the server rejects or misreads the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedDOSummary", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedDOSummary(string PC_ID, string DONumber) {
            // Blocks the calling thread until the HTTP reply arrives or Timeout expires. A server
            // fault is thrown as SoapException, and a transport failure as WebException.
            object[] results = this.Invoke("getSelectedDOSummary", new object[] {
                        PC_ID,
                        DONumber});
            // results[0] holds the operation's return value. A cast to a reference type lets a
            // null reply through as null, so callers should check for null before reading rows.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState; replies from overlapping calls made
        /// this way cannot be told apart by state.
        /// </summary>
        public void getSelectedDOSummaryAsync(string PC_ID, string DONumber) {
            this.getSelectedDOSummaryAsync(PC_ID, DONumber, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other Async methods, tied to
        /// getSelectedDOSummaryCompleted. Passing the same userState to CancelAsync marks this call
        /// Cancelled.
        /// </summary>
        public void getSelectedDOSummaryAsync(string PC_ID, string DONumber, object userState) {
            if ((this.getSelectedDOSummaryOperationCompleted == null)) {
                this.getSelectedDOSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedDOSummaryOperationCompleted);
            }
            // Sends PC_ID first and then DONumber, the same order as the synchronous
            // getSelectedDOSummary. Swapping them would not fail here, but it would send each
            // value into the other's parameter.
            this.InvokeAsync("getSelectedDOSummary", new object[] {
                        PC_ID,
                        DONumber}, this.getSelectedDOSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedDOSummaryCompleted on the context that started the call; without a
        /// subscriber the reply is discarded.
        /// </summary>
        private void OngetSelectedDOSummaryOperationCompleted(object arg) {
            if ((this.getSelectedDOSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event-args type receives the raw results array; the DataTable sits at index
                // 0, as in the synchronous path.
                this.getSelectedDOSummaryCompleted(this, new getSelectedDOSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SOAP binding for getSocietyBagsType_IM. It uses the same literal, wrapped layout and
        /// namespace as the other operations here; only the action differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSocietyBagsType_IM", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsType_IM(string PC_ID, string IssueNo) {
            // Blocks until the service answers. PC_ID goes into the first wrapper element and
            // IssueNo into the second.
            object[] results = this.Invoke("getSocietyBagsType_IM", new object[] {
                        PC_ID,
                        IssueNo});
            // An empty table and a null reply are different cases: the first casts to a table with
            // zero rows, the second returns null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Calls the userState overload with null, so this call can only be told apart from others
        /// by the order of completion.
        /// </summary>
        public void getSocietyBagsType_IMAsync(string PC_ID, string IssueNo) {
            this.getSocietyBagsType_IMAsync(PC_ID, IssueNo, null);
        }
        
        /// <summary>
        /// Starts the bag-type query without blocking; the table comes back in
        /// getSocietyBagsType_IMCompleted.
        /// </summary>
        public void getSocietyBagsType_IMAsync(string PC_ID, string IssueNo, object userState) {
            if ((this.getSocietyBagsType_IMOperationCompleted == null)) {
                this.getSocietyBagsType_IMOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsType_IMOperationCompleted);
            }
            // The argument order PC_ID, IssueNo matches the synchronous method, which is how the
            // message layout is built.
            this.InvokeAsync("getSocietyBagsType_IM", new object[] {
                        PC_ID,
                        IssueNo}, this.getSocietyBagsType_IMOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to getSocietyBagsType_IMCompleted; an error is carried in the event
        /// args, not thrown here.
        /// </summary>
        private void OngetSocietyBagsType_IMOperationCompleted(object arg) {
            if ((this.getSocietyBagsType_IMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSocietyBagsType_IMCompleted(this, new getSocietyBagsType_IMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The DataTable is serialized into the request as XML along with its schema. A table whose
        /// TableName is empty cannot be serialized, so callers must name the table before passing
        /// it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setIssuetoMiller_Soc_Update_AfterWeight22", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_Update_AfterWeight22(System.Data.DataTable dt, string PC_ID) {
            // The whole table is sent in one request, so every row in dt goes to the server in a
            // single round trip; a large table means a large message and a longer wait against
            // Timeout.
            object[] results = this.Invoke("setIssuetoMiller_Soc_Update_AfterWeight22", new object[] {
                        dt,
                        PC_ID});
            // The reply is a string, and this method passes it back without checking its content;
            // any meaning of the text is decided by the server.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the asynchronous update call.
        /// </summary>
        public void setIssuetoMiller_Soc_Update_AfterWeight22Async(System.Data.DataTable dt, string PC_ID) {
            this.setIssuetoMiller_Soc_Update_AfterWeight22Async(dt, PC_ID, null);
        }
        
        /// <summary>
        /// Begins the update without blocking. dt is serialized when the request is written, so
        /// changing the table right after this call can race with serialization.
        /// </summary>
        public void setIssuetoMiller_Soc_Update_AfterWeight22Async(System.Data.DataTable dt, string PC_ID, object userState) {
            if ((this.setIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted == null)) {
                this.setIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted);
            }
            // Argument order dt, PC_ID must match setIssuetoMiller_Soc_Update_AfterWeight22.
            this.InvokeAsync("setIssuetoMiller_Soc_Update_AfterWeight22", new object[] {
                        dt,
                        PC_ID}, this.setIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the string reply, or the error, to
        /// setIssuetoMiller_Soc_Update_AfterWeight22Completed.
        /// </summary>
        private void OnsetIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted(object arg) {
            if ((this.setIssuetoMiller_Soc_Update_AfterWeight22Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoMiller_Soc_Update_AfterWeight22Completed(this, new setIssuetoMiller_Soc_Update_AfterWeight22CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only operation in this file that returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setIssuetoMiller_Soc_Deleted", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setIssuetoMiller_Soc_Deleted(System.Data.DataTable dt, string PC_ID) {
            // Sends the table and PC_ID, then waits for the count-style integer reply.
            object[] results = this.Invoke("setIssuetoMiller_Soc_Deleted", new object[] {
                        dt,
                        PC_ID});
            // This cast unboxes results[0], so it needs an actual int. A null reply throws
            // NullReferenceException here, unlike the string and DataTable casts, which pass null
            // through.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void setIssuetoMiller_Soc_DeletedAsync(System.Data.DataTable dt, string PC_ID) {
            this.setIssuetoMiller_Soc_DeletedAsync(dt, PC_ID, null);
        }
        
        /// <summary>
        /// Asynchronous delete request; the int result reaches handlers of
        /// setIssuetoMiller_Soc_DeletedCompleted.
        /// </summary>
        public void setIssuetoMiller_Soc_DeletedAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            if ((this.setIssuetoMiller_Soc_DeletedOperationCompleted == null)) {
                this.setIssuetoMiller_Soc_DeletedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoMiller_Soc_DeletedOperationCompleted);
            }
            // dt comes before PC_ID, the reverse of the query methods that take PC_ID first.
            this.InvokeAsync("setIssuetoMiller_Soc_Deleted", new object[] {
                        dt,
                        PC_ID}, this.setIssuetoMiller_Soc_DeletedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber the delete still runs on the server, but its result and any error
        /// are lost on the client.
        /// </summary>
        private void OnsetIssuetoMiller_Soc_DeletedOperationCompleted(object arg) {
            if ((this.setIssuetoMiller_Soc_DeletedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unboxing of the int happens inside the event-args type, not here; this line only
                // forwards the raw results array.
                this.setIssuetoMiller_Soc_DeletedCompleted(this, new setIssuetoMiller_Soc_DeletedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes three identifiers, DOID first. Argument order differs between operations in this
        /// file, so check each signature rather than assuming PC_ID leads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedTransportDeliveryOrderInsert", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedTransportDeliveryOrderInsert(string DOID, string PC_ID, string DistID) {
            // Positional mapping, for example: DOID "A", PC_ID "B", DistID "C" are sent as the
            // first, second and third wrapper children, in exactly that order.
            object[] results = this.Invoke("getSelectedTransportDeliveryOrderInsert", new object[] {
                        DOID,
                        PC_ID,
                        DistID});
            // A single DataTable is returned at index 0 of the results array.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload for the three-argument lookup.
        /// </summary>
        public void getSelectedTransportDeliveryOrderInsertAsync(string DOID, string PC_ID, string DistID) {
            this.getSelectedTransportDeliveryOrderInsertAsync(DOID, PC_ID, DistID, null);
        }
        
        /// <summary>
        /// Same lazy callback setup, with its own field, so completions of this operation never
        /// reach another operation's event.
        /// </summary>
        public void getSelectedTransportDeliveryOrderInsertAsync(string DOID, string PC_ID, string DistID, object userState) {
            if ((this.getSelectedTransportDeliveryOrderInsertOperationCompleted == null)) {
                this.getSelectedTransportDeliveryOrderInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedTransportDeliveryOrderInsertOperationCompleted);
            }
            // Three values go out in the same order as in the synchronous call: DOID, PC_ID,
            // DistID.
            this.InvokeAsync("getSelectedTransportDeliveryOrderInsert", new object[] {
                        DOID,
                        PC_ID,
                        DistID}, this.getSelectedTransportDeliveryOrderInsertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedTransportDeliveryOrderInsertCompleted with the unchanged state and
        /// error values.
        /// </summary>
        private void OngetSelectedTransportDeliveryOrderInsertOperationCompleted(object arg) {
            if ((this.getSelectedTransportDeliveryOrderInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedTransportDeliveryOrderInsertCompleted(this, new getSelectedTransportDeliveryOrderInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns its status as a DataTable rather than a bool, so callers must read the rows to
        /// get the answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/ChkPrevTOCompletedStatus", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ChkPrevTOCompletedStatus(string DOID, string PC_ID) {
            // DOID first, then PC_ID, the same order as getSelectedTransportDeliveryOrderInsert
            // minus its third argument.
            object[] results = this.Invoke("ChkPrevTOCompletedStatus", new object[] {
                        DOID,
                        PC_ID});
            // A null reply surfaces as a null table; callers that read Rows directly would throw.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ChkPrevTOCompletedStatusAsync(string DOID, string PC_ID) {
            this.ChkPrevTOCompletedStatusAsync(DOID, PC_ID, null);
        }
        
        /// <summary>
        /// Non-blocking status check; the result arrives in ChkPrevTOCompletedStatusCompleted.
        /// </summary>
        public void ChkPrevTOCompletedStatusAsync(string DOID, string PC_ID, object userState) {
            if ((this.ChkPrevTOCompletedStatusOperationCompleted == null)) {
                this.ChkPrevTOCompletedStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChkPrevTOCompletedStatusOperationCompleted);
            }
            this.InvokeAsync("ChkPrevTOCompletedStatus", new object[] {
                        DOID,
                        PC_ID}, this.ChkPrevTOCompletedStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the caller's captured context once the status reply or a failure arrives.
        /// </summary>
        private void OnChkPrevTOCompletedStatusOperationCompleted(object arg) {
            if ((this.ChkPrevTOCompletedStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChkPrevTOCompletedStatusCompleted(this, new ChkPrevTOCompletedStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a DONumber even though the operation name mentions an issue number; the parameter
        /// name is what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedIssueNoBagsCalculation", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedIssueNoBagsCalculation(string PC_ID, string DONumber) {
            // Wrapper children are named PC_ID and DONumber, in that order.
            object[] results = this.Invoke("getSelectedIssueNoBagsCalculation", new object[] {
                        PC_ID,
                        DONumber});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Overload without state; uses null.
        /// </summary>
        public void getSelectedIssueNoBagsCalculationAsync(string PC_ID, string DONumber) {
            this.getSelectedIssueNoBagsCalculationAsync(PC_ID, DONumber, null);
        }
        
        /// <summary>
        /// Starts the bag calculation request; the callback field is shared by all calls of this
        /// operation on this instance.
        /// </summary>
        public void getSelectedIssueNoBagsCalculationAsync(string PC_ID, string DONumber, object userState) {
            if ((this.getSelectedIssueNoBagsCalculationOperationCompleted == null)) {
                this.getSelectedIssueNoBagsCalculationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedIssueNoBagsCalculationOperationCompleted);
            }
            this.InvokeAsync("getSelectedIssueNoBagsCalculation", new object[] {
                        PC_ID,
                        DONumber}, this.getSelectedIssueNoBagsCalculationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the reply on to getSelectedIssueNoBagsCalculationCompleted, if anyone is
        /// listening.
        /// </summary>
        private void OngetSelectedIssueNoBagsCalculationOperationCompleted(object arg) {
            if ((this.getSelectedIssueNoBagsCalculationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedIssueNoBagsCalculationCompleted(this, new getSelectedIssueNoBagsCalculationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// PaddyVariety leads and PC_ID follows, unlike most lookups in this file.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSocietyBagsTypeUsed_PaddyVariety_SK", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeUsed_PaddyVariety_SK(string PaddyVariety, string PC_ID) {
            // Sends PaddyVariety then PC_ID and waits for the table.
            object[] results = this.Invoke("getSocietyBagsTypeUsed_PaddyVariety_SK", new object[] {
                        PaddyVariety,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void getSocietyBagsTypeUsed_PaddyVariety_SKAsync(string PaddyVariety, string PC_ID) {
            this.getSocietyBagsTypeUsed_PaddyVariety_SKAsync(PaddyVariety, PC_ID, null);
        }
        
        /// <summary>
        /// Asynchronous form of the variety-specific bag query, using its own completion field.
        /// </summary>
        public void getSocietyBagsTypeUsed_PaddyVariety_SKAsync(string PaddyVariety, string PC_ID, object userState) {
            if ((this.getSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted == null)) {
                this.getSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted);
            }
            this.InvokeAsync("getSocietyBagsTypeUsed_PaddyVariety_SK", new object[] {
                        PaddyVariety,
                        PC_ID}, this.getSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the _SK variant; it is kept separate from the _Buyer variant below, which
        /// has its own event.
        /// </summary>
        private void OngetSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted(object arg) {
            if ((this.getSocietyBagsTypeUsed_PaddyVariety_SKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSocietyBagsTypeUsed_PaddyVariety_SKCompleted(this, new getSocietyBagsTypeUsed_PaddyVariety_SKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same signature and order as the _SK variant; only the action name and the event differ,
        /// so choosing the wrong method silently queries the other operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSocietyBagsTypeUsed_PaddyVariety_Buyer", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeUsed_PaddyVariety_Buyer(string PaddyVariety, string PC_ID) {
            // PaddyVariety, PC_ID are passed in the same order as the declaration.
            object[] results = this.Invoke("getSocietyBagsTypeUsed_PaddyVariety_Buyer", new object[] {
                        PaddyVariety,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getSocietyBagsTypeUsed_PaddyVariety_BuyerAsync(string PaddyVariety, string PC_ID) {
            this.getSocietyBagsTypeUsed_PaddyVariety_BuyerAsync(PaddyVariety, PC_ID, null);
        }
        
        /// <summary>
        /// Starts the _Buyer query without blocking the caller.
        /// </summary>
        public void getSocietyBagsTypeUsed_PaddyVariety_BuyerAsync(string PaddyVariety, string PC_ID, object userState) {
            if ((this.getSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted == null)) {
                this.getSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted);
            }
            this.InvokeAsync("getSocietyBagsTypeUsed_PaddyVariety_Buyer", new object[] {
                        PaddyVariety,
                        PC_ID}, this.getSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSocietyBagsType_PaddyVariety_BuyerCompleted on the starting context.
        /// </summary>
        private void OngetSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted(object arg) {
            if ((this.getSocietyBagsTypeUsed_PaddyVariety_BuyerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSocietyBagsTypeUsed_PaddyVariety_BuyerCompleted(this, new getSocietyBagsTypeUsed_PaddyVariety_BuyerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends two tables in one request: dt, then PC_ID, then dtBg. Both tables need a TableName
        /// to serialize.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setIssuetoSangrahanKendra_soc_Grid", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoSangrahanKendra_soc_Grid(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Both tables and the identifier go out in a single message, so there is one round
            // trip and one result for the pair.
            object[] results = this.Invoke("setIssuetoSangrahanKendra_soc_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // Returns the server's string as is; this method does not check its content.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the two-table submit.
        /// </summary>
        public void setIssuetoSangrahanKendra_soc_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoSangrahanKendra_soc_GridAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <summary>
        /// Non-blocking form of the two-table submit. The tables are read when the request is
        /// written, not when this method returns.
        /// </summary>
        public void setIssuetoSangrahanKendra_soc_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setIssuetoSangrahanKendra_soc_GridOperationCompleted == null)) {
                this.setIssuetoSangrahanKendra_soc_GridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoSangrahanKendra_soc_GridOperationCompleted);
            }
            // Order dt, PC_ID, dtBg must match the synchronous declaration exactly.
            this.InvokeAsync("setIssuetoSangrahanKendra_soc_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoSangrahanKendra_soc_GridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the string reply or the error to setIssuetoSangrahanKendra_soc_GridCompleted.
        /// </summary>
        private void OnsetIssuetoSangrahanKendra_soc_GridOperationCompleted(object arg) {
            if ((this.setIssuetoSangrahanKendra_soc_GridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoSangrahanKendra_soc_GridCompleted(this, new setIssuetoSangrahanKendra_soc_GridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same parameters as setIssuetoSangrahanKendra_soc_Grid but a different action, so the
        /// server treats it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setIssuetoSangrahanKendra_soc_Grid_GatePass", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoSangrahanKendra_soc_Grid_GatePass(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Sends dt, PC_ID and dtBg in order, then blocks for the reply.
            object[] results = this.Invoke("setIssuetoSangrahanKendra_soc_Grid_GatePass", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // The string result is returned without parsing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void setIssuetoSangrahanKendra_soc_Grid_GatePassAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoSangrahanKendra_soc_Grid_GatePassAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <summary>
        /// Starts the gate-pass submit; the reply arrives in its own Completed event.
        /// </summary>
        public void setIssuetoSangrahanKendra_soc_Grid_GatePassAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted == null)) {
                this.setIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted);
            }
            this.InvokeAsync("setIssuetoSangrahanKendra_soc_Grid_GatePass", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber the submit still completes on the server, but the client never sees
        /// the reply.
        /// </summary>
        private void OnsetIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted(object arg) {
            if ((this.setIssuetoSangrahanKendra_soc_Grid_GatePassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoSangrahanKendra_soc_Grid_GatePassCompleted(this, new setIssuetoSangrahanKendra_soc_Grid_GatePassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up data by FarmerCode, which is sent ahead of PC_ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedFarmerRegInsertBeejNigam", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerRegInsertBeejNigam(string FarmerCode, string PC_ID) {
            // FarmerCode is the first wrapper child and PC_ID the second.
            object[] results = this.Invoke("getSelectedFarmerRegInsertBeejNigam", new object[] {
                        FarmerCode,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void getSelectedFarmerRegInsertBeejNigamAsync(string FarmerCode, string PC_ID) {
            this.getSelectedFarmerRegInsertBeejNigamAsync(FarmerCode, PC_ID, null);
        }
        
        /// <summary>
        /// Non-blocking lookup using the same lazy callback pattern.
        /// </summary>
        public void getSelectedFarmerRegInsertBeejNigamAsync(string FarmerCode, string PC_ID, object userState) {
            if ((this.getSelectedFarmerRegInsertBeejNigamOperationCompleted == null)) {
                this.getSelectedFarmerRegInsertBeejNigamOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerRegInsertBeejNigamOperationCompleted);
            }
            this.InvokeAsync("getSelectedFarmerRegInsertBeejNigam", new object[] {
                        FarmerCode,
                        PC_ID}, this.getSelectedFarmerRegInsertBeejNigamOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to getSelectedFarmerRegInsertBeejNigamCompleted.
        /// </summary>
        private void OngetSelectedFarmerRegInsertBeejNigamOperationCompleted(object arg) {
            if ((this.getSelectedFarmerRegInsertBeejNigamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedFarmerRegInsertBeejNigamCompleted(this, new getSelectedFarmerRegInsertBeejNigamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Another two-table submit with the order dt, PC_ID, dtBg; it returns the server's string
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setReceiptofPaddyBeejNigam", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofPaddyBeejNigam(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // One message carries both tables; serialization needs each table to have a TableName.
            object[] results = this.Invoke("setReceiptofPaddyBeejNigam", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void setReceiptofPaddyBeejNigamAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setReceiptofPaddyBeejNigamAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <summary>
        /// Starts the receipt submit without blocking.
        /// </summary>
        public void setReceiptofPaddyBeejNigamAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setReceiptofPaddyBeejNigamOperationCompleted == null)) {
                this.setReceiptofPaddyBeejNigamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofPaddyBeejNigamOperationCompleted);
            }
            this.InvokeAsync("setReceiptofPaddyBeejNigam", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setReceiptofPaddyBeejNigamOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setReceiptofPaddyBeejNigamCompleted with the unchanged error and state values.
        /// </summary>
        private void OnsetReceiptofPaddyBeejNigamOperationCompleted(object arg) {
            if ((this.setReceiptofPaddyBeejNigamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReceiptofPaddyBeejNigamCompleted(this, new setReceiptofPaddyBeejNigamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only PC_ID, so the wrapper holds a single child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getGunnyBagsIssue", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getGunnyBagsIssue(string PC_ID) {
            // A one-element argument array is still required, because Invoke always takes an
            // array.
            object[] results = this.Invoke("getGunnyBagsIssue", new object[] {
                        PC_ID});
            // Returns the table at index 0, or null if the reply carried none.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void getGunnyBagsIssueAsync(string PC_ID) {
            this.getGunnyBagsIssueAsync(PC_ID, null);
        }
        
        /// <summary>
        /// Non-blocking single-argument query with its own callback field.
        /// </summary>
        public void getGunnyBagsIssueAsync(string PC_ID, object userState) {
            if ((this.getGunnyBagsIssueOperationCompleted == null)) {
                this.getGunnyBagsIssueOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGunnyBagsIssueOperationCompleted);
            }
            // The single PC_ID value is wrapped in an array, as InvokeAsync expects.
            this.InvokeAsync("getGunnyBagsIssue", new object[] {
                        PC_ID}, this.getGunnyBagsIssueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the table or the error to getGunnyBagsIssueCompleted.
        /// </summary>
        private void OngetGunnyBagsIssueOperationCompleted(object arg) {
            if ((this.getGunnyBagsIssueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGunnyBagsIssueCompleted(this, new getGunnyBagsIssueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Single-argument query keyed only by PC_ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getOldTokenDeletedMaize", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getOldTokenDeletedMaize(string PC_ID) {
            // Blocks until the table arrives or the call fails.
            object[] results = this.Invoke("getOldTokenDeletedMaize", new object[] {
                        PC_ID});
            // As in the other lookups, a null reply becomes a null table.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null, so completion arrives through that
        /// overload's event with UserState null.
        /// </summary>
        public void getOldTokenDeletedMaizeAsync(string PC_ID) {
            this.getOldTokenDeletedMaizeAsync(PC_ID, null);
        }
    }
}
