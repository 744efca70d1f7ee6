/*
 * Sends SOAP requests to a remote service and returns its replies as ints, strings or DataTables.
 * The operations cover receipt deletion and payment, delivery-order, mill and miller lookups,
 * bag-entry checks, and issuing stock to a miller or buyer. Most operations come as a blocking
 * method that calls Invoke and casts the first result, plus Async overloads that start the same
 * request through InvokeAsync. A private handler then raises the typed Completed event. Each
 * operation caches one callback delegate in a field on first use. A caller must subscribe to the
 * Completed event before the Async call, because a completion with no subscriber is dropped.
 */
#pragma warning disable 1591

namespace SocietyModule.SocietyWebReference {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the receipt-deletion request and returns at once without waiting. The server's
        /// answer, or the error that stopped the call, arrives later through
        /// setReceiptDeletedCompleted, carrying userState so the caller can match it to this call.
        /// </summary>
        public void setReceiptDeletedAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            // The callback delegate is built on first use and kept in the field, so every later
            // call on this instance reuses that one delegate. The null test only matters the first
            // time.
            if ((this.setReceiptDeletedOperationCompleted == null)) {
                this.setReceiptDeletedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptDeletedOperationCompleted);
            }
            // The operation name must match a method of this class that carries a SOAP attribute,
            // because the base class looks up the wire description by that name. The argument
            // array must follow the declared parameter order, since values are serialized by
            // position.
            this.InvokeAsync("setReceiptDeleted", new object[] {
                        dt,
                        PC_ID}, this.setReceiptDeletedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished call from the base class. The base class posts it through the
        /// synchronization context that was current when the Async method ran, so in a Windows
        /// Forms or WPF app the event runs on the calling UI thread.
        /// </summary>
        private void OnsetReceiptDeletedOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is lost without notice, so
            // handlers must be attached before the Async call starts.
            if ((this.setReceiptDeletedCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs; the cast only
                // recovers that concrete type from the object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on rather than thrown, so a subscriber must check
                // them before reading the result.
                this.setReceiptDeletedCompleted(this, new setReceiptDeletedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style: the request body is one element named for the operation
        /// in the given namespace. Each parameter becomes a child element named exactly like the C#
        /// parameter, so renaming dt, PC_ID or dtVillage changes the XML the server receives. The
        /// first string is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setReceiptDeleted_VillageWise", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setReceiptDeleted_VillageWise(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage) {
            // Blocks the calling thread for the whole round trip. A SOAP fault is thrown as
            // SoapException and an HTTP or network failure as WebException. Every DataTable
            // argument needs a TableName, because XmlSerializer will not write an unnamed table
            // and throws InvalidOperationException.
            object[] results = this.Invoke("setReceiptDeleted_VillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtVillage});
            // results[0] holds the single wrapped return value. Unboxing to int succeeds only if
            // that value deserialized as an int, otherwise InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the Completed event carries no caller token. Use the
        /// four-argument form when several village-wise deletions may be in flight and must be told
        /// apart.
        /// </summary>
        public void setReceiptDeleted_VillageWiseAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage) {
            this.setReceiptDeleted_VillageWiseAsync(dt, PC_ID, dtVillage, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The integer the server sends back reaches
        /// callers only through setReceiptDeleted_VillageWiseCompleted.
        /// </summary>
        public void setReceiptDeleted_VillageWiseAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage, object userState) {
            // One cached callback serves every village-wise deletion started on this instance,
            // however many are running.
            if ((this.setReceiptDeleted_VillageWiseOperationCompleted == null)) {
                this.setReceiptDeleted_VillageWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptDeleted_VillageWiseOperationCompleted);
            }
            // Keeps the order dt, PC_ID, dtVillage so it lines up with the parameters of
            // setReceiptDeleted_VillageWise, whose SOAP description InvokeAsync reuses by name.
            this.InvokeAsync("setReceiptDeleted_VillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtVillage}, this.setReceiptDeleted_VillageWiseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished village-wise deletion and re-raises it as the typed event.
        /// The raw Results array is passed on uncast.
        /// </summary>
        private void OnsetReceiptDeleted_VillageWiseOperationCompleted(object arg) {
            if ((this.setReceiptDeleted_VillageWiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped with CancelAsync using the same
                // userState; Results should then be ignored.
                this.setReceiptDeleted_VillageWiseCompleted(this, new setReceiptDeleted_VillageWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wrapper element carries PC_ID and dateofReceipt as child elements. The date travels
        /// as a plain string, so its format is whatever the server parses; nothing here checks it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedReceiptForPayment", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedReceiptForPayment(string PC_ID, string dateofReceipt) {
            // Synchronous lookup: the caller waits until the table comes back, or until a fault or
            // transport error is thrown.
            object[] results = this.Invoke("getSelectedReceiptForPayment", new object[] {
                        PC_ID,
                        dateofReceipt});
            // A null first result gives null here. Any value that is not a DataTable throws
            // InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup with no caller token. Overlapping calls made this way all report
        /// through one event that cannot tell them apart.
        /// </summary>
        public void getSelectedReceiptForPaymentAsync(string PC_ID, string dateofReceipt) {
            this.getSelectedReceiptForPaymentAsync(PC_ID, dateofReceipt, null);
        }
        
        /// <summary>
        /// Give each concurrent call a distinct userState so the handler can match each returned
        /// table to the PC_ID and date that produced it. The reply itself carries only the table.
        /// </summary>
        public void getSelectedReceiptForPaymentAsync(string PC_ID, string dateofReceipt, object userState) {
            // The first call creates the delegate; later calls reuse the stored one.
            if ((this.getSelectedReceiptForPaymentOperationCompleted == null)) {
                this.getSelectedReceiptForPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedReceiptForPaymentOperationCompleted);
            }
            // PC_ID comes before dateofReceipt here, matching the blocking method's parameter
            // order.
            this.InvokeAsync("getSelectedReceiptForPayment", new object[] {
                        PC_ID,
                        dateofReceipt}, this.getSelectedReceiptForPaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler fires once per completed lookup, on the context captured when the Async call
        /// began.
        /// </summary>
        private void OngetSelectedReceiptForPaymentOperationCompleted(object arg) {
            if ((this.getSelectedReceiptForPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The table, or the failure, is handed to subscribers without being examined here.
                this.getSelectedReceiptForPaymentCompleted(this, new getSelectedReceiptForPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Posts a payment table for PC_ID. The int reply is produced by the server and is only
        /// passed through.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setReceiptPayment", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setReceiptPayment(System.Data.DataTable dt, string PC_ID) {
            // The dt table is serialized with its schema, so it needs a TableName; an unnamed
            // table fails before the request is written.
            object[] results = this.Invoke("setReceiptPayment", new object[] {
                        dt,
                        PC_ID});
            // An int is expected in results[0]; any other deserialized type throws
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState: completions from several payment posts cannot be matched
        /// back to their tables.
        /// </summary>
        public void setReceiptPaymentAsync(System.Data.DataTable dt, string PC_ID) {
            this.setReceiptPaymentAsync(dt, PC_ID, null);
        }
        
        /// <summary>
        /// Non-blocking payment post. The outcome arrives only through setReceiptPaymentCompleted,
        /// so subscribe first.
        /// </summary>
        public void setReceiptPaymentAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            // The callback is created lazily and shared by all payment posts on this client.
            if ((this.setReceiptPaymentOperationCompleted == null)) {
                this.setReceiptPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptPaymentOperationCompleted);
            }
            // The dt, PC_ID order must match setReceiptPayment's parameters, because values are
            // placed into the wrapper element by position.
            this.InvokeAsync("setReceiptPayment", new object[] {
                        dt,
                        PC_ID}, this.setReceiptPaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class completion into the setReceiptPaymentCompleted event, if anyone
        /// listens.
        /// </summary>
        private void OnsetReceiptPaymentOperationCompleted(object arg) {
            if ((this.setReceiptPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // An Error set here means the payment request failed or faulted. The subscriber
                // decides how to react, since nothing is thrown.
                this.setReceiptPaymentCompleted(this, new setReceiptPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single PC_ID and returns a table. The child element is named PC_ID, matching the
        /// parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getAntarYuktkarwaihStatus", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getAntarYuktkarwaihStatus(string PC_ID) {
            // One-element argument array, because the operation declares one parameter.
            object[] results = this.Invoke("getAntarYuktkarwaihStatus", new object[] {
                        PC_ID});
            // Null passes through the cast unchanged; a non-table value throws.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts getAntarYuktkarwaihStatus with a null userState.
        /// </summary>
        public void getAntarYuktkarwaihStatusAsync(string PC_ID) {
            this.getAntarYuktkarwaihStatusAsync(PC_ID, null);
        }
        
        /// <summary>
        /// Returns right after queuing the request. The table is delivered through
        /// getAntarYuktkarwaihStatusCompleted.
        /// </summary>
        public void getAntarYuktkarwaihStatusAsync(string PC_ID, object userState) {
            // Stores the callback on first use so later calls skip creating it.
            if ((this.getAntarYuktkarwaihStatusOperationCompleted == null)) {
                this.getAntarYuktkarwaihStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAntarYuktkarwaihStatusOperationCompleted);
            }
            // The name string selects the remote operation, so it must stay the same as the
            // blocking method's name.
            this.InvokeAsync("getAntarYuktkarwaihStatus", new object[] {
                        PC_ID}, this.getAntarYuktkarwaihStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished status query to subscribers, passing results, error, cancellation
        /// flag and userState through unchanged.
        /// </summary>
        private void OngetAntarYuktkarwaihStatusOperationCompleted(object arg) {
            if ((this.getAntarYuktkarwaihStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAntarYuktkarwaihStatusCompleted(this, new getAntarYuktkarwaihStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DOID comes first and PC_ID second here, unlike getSelectedMill and
        /// getSelectedMillerRepresentative, which put PC_ID first. Both identifiers are strings, so
        /// swapped arguments compile without complaint but query the wrong values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedDeliveryOrderInsert", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedDeliveryOrderInsert(string DOID, string PC_ID) {
            // The array order DOID, PC_ID fixes which value lands in which child element.
            object[] results = this.Invoke("getSelectedDeliveryOrderInsert", new object[] {
                        DOID,
                        PC_ID});
            // Yields the server's table, or null if the first result is null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// No userState: fine for a single outstanding request.
        /// </summary>
        public void getSelectedDeliveryOrderInsertAsync(string DOID, string PC_ID) {
            this.getSelectedDeliveryOrderInsertAsync(DOID, PC_ID, null);
        }
        
        /// <summary>
        /// Non-blocking form. Pass a userState carrying the DOID when several delivery orders are
        /// fetched at once.
        /// </summary>
        public void getSelectedDeliveryOrderInsertAsync(string DOID, string PC_ID, object userState) {
            // The cached delegate is reused across every call after the first.
            if ((this.getSelectedDeliveryOrderInsertOperationCompleted == null)) {
                this.getSelectedDeliveryOrderInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedDeliveryOrderInsertOperationCompleted);
            }
            // Argument order matches the blocking method: DOID, then PC_ID.
            this.InvokeAsync("getSelectedDeliveryOrderInsert", new object[] {
                        DOID,
                        PC_ID}, this.getSelectedDeliveryOrderInsertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSelectedDeliveryOrderInsertCompleted; without a handler the fetched table is
        /// dropped.
        /// </summary>
        private void OngetSelectedDeliveryOrderInsertOperationCompleted(object arg) {
            if ((this.getSelectedDeliveryOrderInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedDeliveryOrderInsertCompleted(this, new getSelectedDeliveryOrderInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed by Mill_ID alone, with no PC_ID, so the child element name is Mill_ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getMiller_Trans_karwaih_Status", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getMiller_Trans_karwaih_Status(string Mill_ID) {
            // Blocks until the status table returns or an exception is thrown.
            object[] results = this.Invoke("getMiller_Trans_karwaih_Status", new object[] {
                        Mill_ID});
            // The first and only result is cast to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void getMiller_Trans_karwaih_StatusAsync(string Mill_ID) {
            this.getMiller_Trans_karwaih_StatusAsync(Mill_ID, null);
        }
        
        /// <summary>
        /// Queues the request and returns; the reply comes through
        /// getMiller_Trans_karwaih_StatusCompleted.
        /// </summary>
        public void getMiller_Trans_karwaih_StatusAsync(string Mill_ID, object userState) {
            // Created once per client instance, then reused.
            if ((this.getMiller_Trans_karwaih_StatusOperationCompleted == null)) {
                this.getMiller_Trans_karwaih_StatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMiller_Trans_karwaih_StatusOperationCompleted);
            }
            // Sends Mill_ID as the sole argument.
            this.InvokeAsync("getMiller_Trans_karwaih_Status", new object[] {
                        Mill_ID}, this.getMiller_Trans_karwaih_StatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the call finishes or fails.
        /// </summary>
        private void OngetMiller_Trans_karwaih_StatusOperationCompleted(object arg) {
            if ((this.getMiller_Trans_karwaih_StatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMiller_Trans_karwaih_StatusCompleted(this, new getMiller_Trans_karwaih_StatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes DOID and PC_ID in that order, like getSelectedDeliveryOrderInsert, and returns a
        /// status table rather than a boolean. Reading the status is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/ChkPrevDOCompletedStatus", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ChkPrevDOCompletedStatus(string DOID, string PC_ID) {
            // Synchronous check: the thread waits for the server's reply.
            object[] results = this.Invoke("ChkPrevDOCompletedStatus", new object[] {
                        DOID,
                        PC_ID});
            // Returns whatever table the server produced, or null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts the check with no caller token.
        /// </summary>
        public void ChkPrevDOCompletedStatusAsync(string DOID, string PC_ID) {
            this.ChkPrevDOCompletedStatusAsync(DOID, PC_ID, null);
        }
        
        /// <summary>
        /// Asynchronous form. When several DOIDs are checked in parallel, a userState holding the
        /// DOID lets the handler match each status to its DOID.
        /// </summary>
        public void ChkPrevDOCompletedStatusAsync(string DOID, string PC_ID, object userState) {
            // The lazily built callback is shared by every call of this operation.
            if ((this.ChkPrevDOCompletedStatusOperationCompleted == null)) {
                this.ChkPrevDOCompletedStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChkPrevDOCompletedStatusOperationCompleted);
            }
            // Order DOID, PC_ID must stay aligned with the declared parameters.
            this.InvokeAsync("ChkPrevDOCompletedStatus", new object[] {
                        DOID,
                        PC_ID}, this.ChkPrevDOCompletedStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the check result through ChkPrevDOCompletedStatusCompleted; with no subscriber
        /// it is lost.
        /// </summary>
        private void OnChkPrevDOCompletedStatusOperationCompleted(object arg) {
            if ((this.ChkPrevDOCompletedStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChkPrevDOCompletedStatusCompleted(this, new ChkPrevDOCompletedStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes PC_ID then DONumber and has the same signature as getSelectedMillerRepresentative.
        /// Only the operation name decides which query the server runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedMill", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedMill(string PC_ID, string DONumber) {
            // The argument array mirrors the PC_ID, DONumber parameter order.
            object[] results = this.Invoke("getSelectedMill", new object[] {
                        PC_ID,
                        DONumber});
            // The cast admits a DataTable or null; anything else throws.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that passes null for userState.
        /// </summary>
        public void getSelectedMillAsync(string PC_ID, string DONumber) {
            this.getSelectedMillAsync(PC_ID, DONumber, null);
        }
        
        /// <summary>
        /// Returns immediately. The mill table comes later through getSelectedMillCompleted.
        /// </summary>
        public void getSelectedMillAsync(string PC_ID, string DONumber, object userState) {
            // The delegate is created only if no earlier call already stored one.
            if ((this.getSelectedMillOperationCompleted == null)) {
                this.getSelectedMillOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedMillOperationCompleted);
            }
            // The string must read getSelectedMill; using the representative operation's name here
            // would silently fetch the other table.
            this.InvokeAsync("getSelectedMill", new object[] {
                        PC_ID,
                        DONumber}, this.getSelectedMillOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event with the raw outcome of the mill lookup.
        /// </summary>
        private void OngetSelectedMillOperationCompleted(object arg) {
            if ((this.getSelectedMillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedMillCompleted(this, new getSelectedMillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument types and order as getSelectedMill, but a different SOAPAction and wrapper
        /// element, so the two requests differ only in the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedMillerRepresentative", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedMillerRepresentative(string PC_ID, string DONumber) {
            // Sends PC_ID and DONumber as two child elements of the wrapper.
            object[] results = this.Invoke("getSelectedMillerRepresentative", new object[] {
                        PC_ID,
                        DONumber});
            // Returns the representative table or null.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// No-token overload for single outstanding calls.
        /// </summary>
        public void getSelectedMillerRepresentativeAsync(string PC_ID, string DONumber) {
            this.getSelectedMillerRepresentativeAsync(PC_ID, DONumber, null);
        }
        
        /// <summary>
        /// Queues the request; subscribe to getSelectedMillerRepresentativeCompleted beforehand.
        /// </summary>
        public void getSelectedMillerRepresentativeAsync(string PC_ID, string DONumber, object userState) {
            // First use builds the callback; it is reused afterwards.
            if ((this.getSelectedMillerRepresentativeOperationCompleted == null)) {
                this.getSelectedMillerRepresentativeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedMillerRepresentativeOperationCompleted);
            }
            // Name string and argument order must both match the blocking method.
            this.InvokeAsync("getSelectedMillerRepresentative", new object[] {
                        PC_ID,
                        DONumber}, this.getSelectedMillerRepresentativeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises the completion only when a handler is attached.
        /// </summary>
        private void OngetSelectedMillerRepresentativeOperationCompleted(object arg) {
            if ((this.getSelectedMillerRepresentativeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedMillerRepresentativeCompleted(this, new getSelectedMillerRepresentativeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PaddyVariety comes before PC_ID here, the reverse of most other operations in this
        /// class; both are strings, so a swap is not caught at compile time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSocietyBagsTypeUsed_PaddyVariety", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeUsed_PaddyVariety(string PaddyVariety, string PC_ID) {
            // The array order PaddyVariety, PC_ID decides which element each value fills.
            object[] results = this.Invoke("getSocietyBagsTypeUsed_PaddyVariety", new object[] {
                        PaddyVariety,
                        PC_ID});
            // Casts the single result to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Calls the four-argument form with null state.
        /// </summary>
        public void getSocietyBagsTypeUsed_PaddyVarietyAsync(string PaddyVariety, string PC_ID) {
            this.getSocietyBagsTypeUsed_PaddyVarietyAsync(PaddyVariety, PC_ID, null);
        }
        
        /// <summary>
        /// Non-blocking bag-type query. Pass the variety as userState to tell concurrent queries
        /// apart.
        /// </summary>
        public void getSocietyBagsTypeUsed_PaddyVarietyAsync(string PaddyVariety, string PC_ID, object userState) {
            // The cached callback avoids a new delegate on every call.
            if ((this.getSocietyBagsTypeUsed_PaddyVarietyOperationCompleted == null)) {
                this.getSocietyBagsTypeUsed_PaddyVarietyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsTypeUsed_PaddyVarietyOperationCompleted);
            }
            // Keeps the same argument order as the blocking method.
            this.InvokeAsync("getSocietyBagsTypeUsed_PaddyVariety", new object[] {
                        PaddyVariety,
                        PC_ID}, this.getSocietyBagsTypeUsed_PaddyVarietyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished query to subscribers, error and cancellation included.
        /// </summary>
        private void OngetSocietyBagsTypeUsed_PaddyVarietyOperationCompleted(object arg) {
            if ((this.getSocietyBagsTypeUsed_PaddyVarietyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSocietyBagsTypeUsed_PaddyVarietyCompleted(this, new getSocietyBagsTypeUsed_PaddyVarietyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed only by DONumber; unlike most operations here, it sends no PC_ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSpecialDOBardanaRecv", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSpecialDOBardanaRecv(string DONumber) {
            // A single-element argument array for the single parameter.
            object[] results = this.Invoke("getSpecialDOBardanaRecv", new object[] {
                        DONumber});
            // Returns the table, or null if the server sent none.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Overload with no caller token.
        /// </summary>
        public void getSpecialDOBardanaRecvAsync(string DONumber) {
            this.getSpecialDOBardanaRecvAsync(DONumber, null);
        }
        
        /// <summary>
        /// Queues the request; the table is delivered through getSpecialDOBardanaRecvCompleted.
        /// </summary>
        public void getSpecialDOBardanaRecvAsync(string DONumber, object userState) {
            // Lazy, one-time creation of the completion callback.
            if ((this.getSpecialDOBardanaRecvOperationCompleted == null)) {
                this.getSpecialDOBardanaRecvOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSpecialDOBardanaRecvOperationCompleted);
            }
            // DONumber is the only value serialized.
            this.InvokeAsync("getSpecialDOBardanaRecv", new object[] {
                        DONumber}, this.getSpecialDOBardanaRecvOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event when a subscriber exists.
        /// </summary>
        private void OngetSpecialDOBardanaRecvOperationCompleted(object arg) {
            if ((this.getSpecialDOBardanaRecvCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSpecialDOBardanaRecvCompleted(this, new getSpecialDOBardanaRecvCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes PC_ID alone and returns a table describing entries already recorded, as the server
        /// decides.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSeepageBagsEntryAlreadyEntered", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSeepageBagsEntryAlreadyEntered(string PC_ID) {
            // Blocking call; faults surface as exceptions rather than as an empty table.
            object[] results = this.Invoke("getSeepageBagsEntryAlreadyEntered", new object[] {
                        PC_ID});
            // Null passes through the cast; other non-table types throw.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void getSeepageBagsEntryAlreadyEnteredAsync(string PC_ID) {
            this.getSeepageBagsEntryAlreadyEnteredAsync(PC_ID, null);
        }
        
        /// <summary>
        /// Starts the query without waiting. The result arrives through
        /// getSeepageBagsEntryAlreadyEnteredCompleted.
        /// </summary>
        public void getSeepageBagsEntryAlreadyEnteredAsync(string PC_ID, object userState) {
            // The stored delegate is reused after the first call.
            if ((this.getSeepageBagsEntryAlreadyEnteredOperationCompleted == null)) {
                this.getSeepageBagsEntryAlreadyEnteredOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSeepageBagsEntryAlreadyEnteredOperationCompleted);
            }
            // Sends PC_ID as the sole child element.
            this.InvokeAsync("getSeepageBagsEntryAlreadyEntered", new object[] {
                        PC_ID}, this.getSeepageBagsEntryAlreadyEnteredOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished query to any subscriber.
        /// </summary>
        private void OngetSeepageBagsEntryAlreadyEnteredOperationCompleted(object arg) {
            if ((this.getSeepageBagsEntryAlreadyEnteredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSeepageBagsEntryAlreadyEnteredCompleted(this, new getSeepageBagsEntryAlreadyEnteredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two tables, dt and dtBg, plus PC_ID. Unlike the int-returning setters, the reply
        /// is a string, passed back as the server wrote it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setIssuetoMiller_Soc_new_Grid", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_new_Grid(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Both tables are serialized with their schemas, so each needs a TableName before the
            // call.
            object[] results = this.Invoke("setIssuetoMiller_Soc_new_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // Casts results[0] to string; a null reply stays null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the miller issue post.
        /// </summary>
        public void setIssuetoMiller_Soc_new_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoMiller_Soc_new_GridAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <summary>
        /// Non-blocking post. Use a distinct userState for each pending issue so the handler can
        /// match each returned string to its request.
        /// </summary>
        public void setIssuetoMiller_Soc_new_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            // The callback is created once and reused for every issue post on this client.
            if ((this.setIssuetoMiller_Soc_new_GridOperationCompleted == null)) {
                this.setIssuetoMiller_Soc_new_GridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoMiller_Soc_new_GridOperationCompleted);
            }
            // Order dt, PC_ID, dtBg must match the declared parameters, since the two tables have
            // the same type and a swap would not be detected.
            this.InvokeAsync("setIssuetoMiller_Soc_new_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoMiller_Soc_new_GridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setIssuetoMiller_Soc_new_GridCompleted; an unobserved failure goes unnoticed.
        /// </summary>
        private void OnsetIssuetoMiller_Soc_new_GridOperationCompleted(object arg) {
            if ((this.setIssuetoMiller_Soc_new_GridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoMiller_Soc_new_GridCompleted(this, new setIssuetoMiller_Soc_new_GridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters and return type as setIssuetoMiller_Soc_new_Grid, but a separate
        /// operation name and SOAPAction. Calling the wrong one compiles fine and runs the other
        /// server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setIssuetoMiller_Soc_new_Grid_GatePass", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoMiller_Soc_new_Grid_GatePass(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // The request is serialized exactly as for the non-GatePass variant; only the wrapper
            // element name and header differ.
            object[] results = this.Invoke("setIssuetoMiller_Soc_new_Grid_GatePass", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // The string reply is returned uninterpreted.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void setIssuetoMiller_Soc_new_Grid_GatePassAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoMiller_Soc_new_Grid_GatePassAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <summary>
        /// Queues the request and returns; the string arrives through
        /// setIssuetoMiller_Soc_new_Grid_GatePassCompleted.
        /// </summary>
        public void setIssuetoMiller_Soc_new_Grid_GatePassAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            // Lazy creation keeps a single delegate for all GatePass posts.
            if ((this.setIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted == null)) {
                this.setIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted);
            }
            // The operation name carries the _GatePass suffix; dropping it would send the plain
            // miller issue instead.
            this.InvokeAsync("setIssuetoMiller_Soc_new_Grid_GatePass", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished call to subscribers without reading its Results.
        /// </summary>
        private void OnsetIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted(object arg) {
            if ((this.setIssuetoMiller_Soc_new_Grid_GatePassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoMiller_Soc_new_Grid_GatePassCompleted(this, new setIssuetoMiller_Soc_new_Grid_GatePassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Buyer counterpart with the same two-table signature as the miller variants. The
        /// operation name alone sets which one the server runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setIssuetoBuyer_Soc_new_Grid", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoBuyer_Soc_new_Grid(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Serializes dt, PC_ID and dtBg into the wrapper element in that order.
            object[] results = this.Invoke("setIssuetoBuyer_Soc_new_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // Returns the server's string, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// No-token overload of the buyer issue post.
        /// </summary>
        public void setIssuetoBuyer_Soc_new_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            this.setIssuetoBuyer_Soc_new_GridAsync(dt, PC_ID, dtBg, null);
        }
        
        /// <summary>
        /// Asynchronous buyer post; pass a unique userState when several are pending.
        /// </summary>
        public void setIssuetoBuyer_Soc_new_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            // The completion delegate is stored on first use.
            if ((this.setIssuetoBuyer_Soc_new_GridOperationCompleted == null)) {
                this.setIssuetoBuyer_Soc_new_GridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetIssuetoBuyer_Soc_new_GridOperationCompleted);
            }
            // Argument order must mirror setIssuetoBuyer_Soc_new_Grid's parameters.
            this.InvokeAsync("setIssuetoBuyer_Soc_new_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setIssuetoBuyer_Soc_new_GridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the buyer issue completion event when someone has subscribed.
        /// </summary>
        private void OnsetIssuetoBuyer_Soc_new_GridOperationCompleted(object arg) {
            if ((this.setIssuetoBuyer_Soc_new_GridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setIssuetoBuyer_Soc_new_GridCompleted(this, new setIssuetoBuyer_Soc_new_GridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes PC_ID then IssueNo and returns a table. Both are strings, so the order must be
        /// kept by hand.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedMillerIssueNo", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedMillerIssueNo(string PC_ID, string IssueNo) {
            // Sends PC_ID and IssueNo as child elements named after the parameters.
            object[] results = this.Invoke("getSelectedMillerIssueNo", new object[] {
                        PC_ID,
                        IssueNo});
            // The first result is cast to DataTable, or null if absent.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null, so the completion cannot be told apart
        /// from other concurrent issue-number lookups.
        /// </summary>
        public void getSelectedMillerIssueNoAsync(string PC_ID, string IssueNo) {
            this.getSelectedMillerIssueNoAsync(PC_ID, IssueNo, null);
        }
    }
}

#pragma warning restore 1591
