/*
 * Client wrappers for the token, gate-pass, paddy-receipt and bag operations of the society SOAP
 * service, most offered both blocking and asynchronous. The blocking form calls the inherited
 * Invoke and casts results[0], while each XxxAsync form starts the same operation with InvokeAsync
 * and returns at once. For each operation a SendOrPostCallback field is created on first use and
 * then reused. When the reply arrives, the client posts it to that callback, which wraps the
 * InvokeCompletedEventArgs in an operation-specific event-args object and raises the matching
 * XxxCompleted event. A handler must be attached before the reply arrives, because the callback
 * raises nothing when no one is listening. Results, Error, Cancelled and UserState pass through
 * unchanged.
 */
namespace SocietyModule.SocietyWebReference {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the village-wise token save without blocking. The values dt, PC_ID and dtVillage
        /// go in that order, and the outcome reaches only subscribers of
        /// setFarmerTokenVillageWiseCompleted.
        /// </summary>
        public void setFarmerTokenVillageWiseAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtVillage, object userState) {
            // The delegate is built on the first async call and kept in the field. Every later
            // call reuses the same delegate for the life of this client object.
            if ((this.setFarmerTokenVillageWiseOperationCompleted == null)) {
                this.setFarmerTokenVillageWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFarmerTokenVillageWiseOperationCompleted);
            }
            // InvokeAsync creates an AsyncOperation on the caller's synchronization context, so
            // the completion callback later runs on that context, such as a forms UI thread.
            // userState is handed back unchanged in the event args, which lets a caller with
            // several calls outstanding tell them apart.
            this.InvokeAsync("setFarmerTokenVillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtVillage}, this.setFarmerTokenVillageWiseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion posted by the inherited client. arg is the
        /// InvokeCompletedEventArgs for this operation's request.
        /// </summary>
        private void OnsetFarmerTokenVillageWiseOperationCompleted(object arg) {
            // When no handler is attached, the completion is discarded here, so a service error
            // from this call is not seen by anyone.
            if ((this.setFarmerTokenVillageWiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event-args type. When Error is set or Cancelled is true, the response values are
                // not usable, so handlers should check those first.
                this.setFarmerTokenVillageWiseCompleted(this, new setFarmerTokenVillageWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// In literal, wrapped binding the request body is one element named after the operation,
        /// with one child per parameter named as in the C# signature. Renaming a parameter changes
        /// the element the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/getTokenDetailsDateWise", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet getTokenDetailsDateWise(string PC_ID) {
            // Blocks the calling thread until the reply arrives or the inherited Timeout elapses.
            // On a UI thread the window stops responding meanwhile; the Async variant below avoids
            // that.
            object[] results = this.Invoke("getTokenDetailsDateWise", new object[] {
                        PC_ID});
            // Unlike the other reads here, this operation returns a whole DataSet, so one call can
            // bring back several tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completions started this way
        /// cannot be told apart by their state object.
        /// </summary>
        public void getTokenDetailsDateWiseAsync(string PC_ID) {
            this.getTokenDetailsDateWiseAsync(PC_ID, null);
        }
        
        public void getTokenDetailsDateWiseAsync(string PC_ID, object userState) {
            if ((this.getTokenDetailsDateWiseOperationCompleted == null)) {
                this.getTokenDetailsDateWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTokenDetailsDateWiseOperationCompleted);
            }
            // PC_ID is the only element of the array, which is the same shape the blocking call
            // sends.
            this.InvokeAsync("getTokenDetailsDateWise", new object[] {
                        PC_ID}, this.getTokenDetailsDateWiseOperationCompleted, userState);
        }
        
        private void OngetTokenDetailsDateWiseOperationCompleted(object arg) {
            if ((this.getTokenDetailsDateWiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A fresh event-args object is made for each completion, and the Results array
                // passed in belongs to this response alone.
                this.getTokenDetailsDateWiseCompleted(this, new getTokenDetailsDateWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Miller and SK gate-pass reads are separate operations with the same single PC_ID
        /// argument. Only the operation name decides which table the service returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/getSelectedGatePassForMiller", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedGatePassForMiller(string PC_ID) {
            object[] results = this.Invoke("getSelectedGatePassForMiller", new object[] {
                        PC_ID});
            // A DataTable reply is cast directly. A null table from the service gives a null
            // result rather than an exception, so callers should check it before reading Rows.
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSelectedGatePassForMillerAsync(string PC_ID) {
            this.getSelectedGatePassForMillerAsync(PC_ID, null);
        }
        
        /// <summary>
        /// Each operation owns its own cached callback and event. Async calls to the Miller and SK
        /// reads therefore complete independently and raise different events.
        /// </summary>
        public void getSelectedGatePassForMillerAsync(string PC_ID, object userState) {
            if ((this.getSelectedGatePassForMillerOperationCompleted == null)) {
                this.getSelectedGatePassForMillerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedGatePassForMillerOperationCompleted);
            }
            this.InvokeAsync("getSelectedGatePassForMiller", new object[] {
                        PC_ID}, this.getSelectedGatePassForMillerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the AsyncOperation created when the call started. If the starting thread
        /// had a UI synchronization context, this runs on that thread and may touch controls;
        /// otherwise it runs on a thread-pool thread.
        /// </summary>
        private void OngetSelectedGatePassForMillerOperationCompleted(object arg) {
            if ((this.getSelectedGatePassForMillerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSelectedGatePassForMillerCompleted(this, new getSelectedGatePassForMillerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/getSelectedGatePassForSK", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedGatePassForSK(string PC_ID) {
            // The same single-key read shape as the Miller variant; only the name string sent to
            // Invoke differs.
            object[] results = this.Invoke("getSelectedGatePassForSK", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSelectedGatePassForSKAsync(string PC_ID) {
            this.getSelectedGatePassForSKAsync(PC_ID, null);
        }
        
        public void getSelectedGatePassForSKAsync(string PC_ID, object userState) {
            if ((this.getSelectedGatePassForSKOperationCompleted == null)) {
                this.getSelectedGatePassForSKOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedGatePassForSKOperationCompleted);
            }
            // If this runs while an earlier SK call is still pending, two requests are outstanding
            // and both complete through the one cached callback.
            this.InvokeAsync("getSelectedGatePassForSK", new object[] {
                        PC_ID}, this.getSelectedGatePassForSKOperationCompleted, userState);
        }
        
        private void OngetSelectedGatePassForSKOperationCompleted(object arg) {
            if ((this.getSelectedGatePassForSKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers to getSelectedGatePassForSKCompleted receive only this operation's
                // completions, never those of the Miller read.
                this.getSelectedGatePassForSKCompleted(this, new getSelectedGatePassForSKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// tokendate is sent as a plain string, so its format is whatever the service parses; no
        /// DateTime conversion happens in this wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/getSelectedTokenForEdit", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedTokenForEdit(string PC_ID, string tokendate) {
            // PC_ID comes first and tokendate second, the reverse of the token lookups below where
            // the key leads. Both are strings, so a swapped order would still compile.
            object[] results = this.Invoke("getSelectedTokenForEdit", new object[] {
                        PC_ID,
                        tokendate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSelectedTokenForEditAsync(string PC_ID, string tokendate) {
            // Forwards both strings in the same order with a null userState.
            this.getSelectedTokenForEditAsync(PC_ID, tokendate, null);
        }
        
        public void getSelectedTokenForEditAsync(string PC_ID, string tokendate, object userState) {
            if ((this.getSelectedTokenForEditOperationCompleted == null)) {
                this.getSelectedTokenForEditOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedTokenForEditOperationCompleted);
            }
            // The async request must list its values in the same order as the blocking call; the
            // service maps them by element name derived from position.
            this.InvokeAsync("getSelectedTokenForEdit", new object[] {
                        PC_ID,
                        tokendate}, this.getSelectedTokenForEditOperationCompleted, userState);
        }
        
        private void OngetSelectedTokenForEditOperationCompleted(object arg) {
            if ((this.getSelectedTokenForEditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler sees the same Results array the blocking form would have cast, plus
                // Error when the request failed.
                this.getSelectedTokenForEditCompleted(this, new getSelectedTokenForEditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an edited token table with PC_ID. The table needs a non-empty TableName, or
        /// serialization fails and the request is not sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/setFarmerTokenUpdate", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setFarmerTokenUpdate(System.Data.DataTable dt, string PC_ID) {
            object[] results = this.Invoke("setFarmerTokenUpdate", new object[] {
                        dt,
                        PC_ID});
            // The reply string is returned as the service wrote it. This wrapper attaches no
            // meaning to its contents.
            return ((string)(results[0]));
        }
        
        public void setFarmerTokenUpdateAsync(System.Data.DataTable dt, string PC_ID) {
            // Passes a null userState, so the caller must not rely on state to match this
            // completion to its request.
            this.setFarmerTokenUpdateAsync(dt, PC_ID, null);
        }
        
        public void setFarmerTokenUpdateAsync(System.Data.DataTable dt, string PC_ID, object userState) {
            if ((this.setFarmerTokenUpdateOperationCompleted == null)) {
                this.setFarmerTokenUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFarmerTokenUpdateOperationCompleted);
            }
            // The table and PC_ID are sent in parameter order. The completion arrives later
            // through setFarmerTokenUpdateCompleted, not as a return value.
            this.InvokeAsync("setFarmerTokenUpdate", new object[] {
                        dt,
                        PC_ID}, this.setFarmerTokenUpdateOperationCompleted, userState);
        }
        
        private void OnsetFarmerTokenUpdateOperationCompleted(object arg) {
            if ((this.setFarmerTokenUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event-args object built here is the only place the string reply is exposed
                // to async callers.
                this.setFarmerTokenUpdateCompleted(this, new setFarmerTokenUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/getStatusofPrevROPPusti", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getStatusofPrevROPPusti(string PC_ID) {
            // A single-key read whose table comes back exactly as the service built it.
            object[] results = this.Invoke("getStatusofPrevROPPusti", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getStatusofPrevROPPustiAsync(string PC_ID) {
            // Short form with a null userState, forwarding to the overload below.
            this.getStatusofPrevROPPustiAsync(PC_ID, null);
        }
        
        public void getStatusofPrevROPPustiAsync(string PC_ID, object userState) {
            if ((this.getStatusofPrevROPPustiOperationCompleted == null)) {
                this.getStatusofPrevROPPustiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStatusofPrevROPPustiOperationCompleted);
            }
            // Shares the lazily built callback pattern; the field is set once and then reused by
            // every call.
            this.InvokeAsync("getStatusofPrevROPPusti", new object[] {
                        PC_ID}, this.getStatusofPrevROPPustiOperationCompleted, userState);
        }
        
        private void OngetStatusofPrevROPPustiOperationCompleted(object arg) {
            if ((this.getStatusofPrevROPPustiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the context captured at the start of the call, carrying this
                // operation's completion data only.
                this.getStatusofPrevROPPustiCompleted(this, new getStatusofPrevROPPustiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/getSelectedFarmerTokenWiseInsert", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerTokenWiseInsert(string TokenNo, string PC_ID) {
            // TokenNo leads and PC_ID follows, so both values must stay in this order to land in
            // the right request elements.
            object[] results = this.Invoke("getSelectedFarmerTokenWiseInsert", new object[] {
                        TokenNo,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSelectedFarmerTokenWiseInsertAsync(string TokenNo, string PC_ID) {
            // Keeps TokenNo and PC_ID in the same order when forwarding.
            this.getSelectedFarmerTokenWiseInsertAsync(TokenNo, PC_ID, null);
        }
        
        public void getSelectedFarmerTokenWiseInsertAsync(string TokenNo, string PC_ID, object userState) {
            if ((this.getSelectedFarmerTokenWiseInsertOperationCompleted == null)) {
                this.getSelectedFarmerTokenWiseInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenWiseInsertOperationCompleted);
            }
            // The async request mirrors the blocking one, TokenNo first and then PC_ID.
            this.InvokeAsync("getSelectedFarmerTokenWiseInsert", new object[] {
                        TokenNo,
                        PC_ID}, this.getSelectedFarmerTokenWiseInsertOperationCompleted, userState);
        }
        
        private void OngetSelectedFarmerTokenWiseInsertOperationCompleted(object arg) {
            if ((this.getSelectedFarmerTokenWiseInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get Error set instead of usable results when the service faulted.
                this.getSelectedFarmerTokenWiseInsertCompleted(this, new getSelectedFarmerTokenWiseInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/getPaddySubMaster", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPaddySubMaster(string PC_ID) {
            // Master data for PC_ID; the column layout is whatever the service defines.
            object[] results = this.Invoke("getPaddySubMaster", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getPaddySubMasterAsync(string PC_ID) {
            this.getPaddySubMasterAsync(PC_ID, null);
        }
        
        public void getPaddySubMasterAsync(string PC_ID, object userState) {
            if ((this.getPaddySubMasterOperationCompleted == null)) {
                this.getPaddySubMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPaddySubMasterOperationCompleted);
            }
            // Returns immediately; the table reaches the caller only through
            // getPaddySubMasterCompleted.
            this.InvokeAsync("getPaddySubMaster", new object[] {
                        PC_ID}, this.getPaddySubMasterOperationCompleted, userState);
        }
        
        private void OngetPaddySubMasterOperationCompleted(object arg) {
            if ((this.getPaddySubMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No handler attached means this completion is dropped, as with the other
                // operations.
                this.getPaddySubMasterCompleted(this, new getPaddySubMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two separate tables in one request, with dt first and dtBg third around PC_ID.
        /// Because both are DataTable, swapping them still compiles, so the order has to be kept by
        /// hand.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/setReceiptofPaddy_grid", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofPaddy_grid(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // All three values travel in one request; there is no partial send of just the first
            // table.
            object[] results = this.Invoke("setReceiptofPaddy_grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // A string reply from the service, cast directly from results[0].
            return ((string)(results[0]));
        }
        
        public void setReceiptofPaddy_gridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Forwards all three arguments unchanged with a null userState.
            this.setReceiptofPaddy_gridAsync(dt, PC_ID, dtBg, null);
        }
        
        public void setReceiptofPaddy_gridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setReceiptofPaddy_gridOperationCompleted == null)) {
                this.setReceiptofPaddy_gridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofPaddy_gridOperationCompleted);
            }
            // The async form sends the same three values in the same order as the blocking form.
            this.InvokeAsync("setReceiptofPaddy_grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setReceiptofPaddy_gridOperationCompleted, userState);
        }
        
        private void OnsetReceiptofPaddy_gridOperationCompleted(object arg) {
            if ((this.setReceiptofPaddy_gridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data for the two-table save reaches subscribers of
                // setReceiptofPaddy_gridCompleted.
                this.setReceiptofPaddy_gridCompleted(this, new setReceiptofPaddy_gridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds dtVillage as a fourth value after dtBg; otherwise it has the same shape as
        /// setReceiptofPaddy_grid. All three tables need table names for serialization.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/setReceiptofPaddy_grid_VillageWise", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofPaddy_grid_VillageWise(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage) {
            // The order is dt, PC_ID, dtBg, dtVillage, matching the parameter list one to one.
            object[] results = this.Invoke("setReceiptofPaddy_grid_VillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtBg,
                        dtVillage});
            return ((string)(results[0]));
        }
        
        public void setReceiptofPaddy_grid_VillageWiseAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage) {
            // A four-argument forward with null userState.
            this.setReceiptofPaddy_grid_VillageWiseAsync(dt, PC_ID, dtBg, dtVillage, null);
        }
        
        public void setReceiptofPaddy_grid_VillageWiseAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage, object userState) {
            if ((this.setReceiptofPaddy_grid_VillageWiseOperationCompleted == null)) {
                this.setReceiptofPaddy_grid_VillageWiseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofPaddy_grid_VillageWiseOperationCompleted);
            }
            // Sends the same four values as the blocking call, in the same order.
            this.InvokeAsync("setReceiptofPaddy_grid_VillageWise", new object[] {
                        dt,
                        PC_ID,
                        dtBg,
                        dtVillage}, this.setReceiptofPaddy_grid_VillageWiseOperationCompleted, userState);
        }
        
        private void OnsetReceiptofPaddy_grid_VillageWiseOperationCompleted(object arg) {
            if ((this.setReceiptofPaddy_grid_VillageWiseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the village-wise receipt event with this response's data only.
                this.setReceiptofPaddy_grid_VillageWiseCompleted(this, new setReceiptofPaddy_grid_VillageWiseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/getSelectedFarmerReceiptForUpdation", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerReceiptForUpdation(string ReceiptNo, string PC_ID) {
            // ReceiptNo precedes PC_ID, which is the key-first order shared with the token
            // lookups.
            object[] results = this.Invoke("getSelectedFarmerReceiptForUpdation", new object[] {
                        ReceiptNo,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSelectedFarmerReceiptForUpdationAsync(string ReceiptNo, string PC_ID) {
            // The short form keeps the ReceiptNo, PC_ID order.
            this.getSelectedFarmerReceiptForUpdationAsync(ReceiptNo, PC_ID, null);
        }
        
        public void getSelectedFarmerReceiptForUpdationAsync(string ReceiptNo, string PC_ID, object userState) {
            if ((this.getSelectedFarmerReceiptForUpdationOperationCompleted == null)) {
                this.getSelectedFarmerReceiptForUpdationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerReceiptForUpdationOperationCompleted);
            }
            // Both strings are sent in signature order, and the table comes back through the
            // completed event.
            this.InvokeAsync("getSelectedFarmerReceiptForUpdation", new object[] {
                        ReceiptNo,
                        PC_ID}, this.getSelectedFarmerReceiptForUpdationOperationCompleted, userState);
        }
        
        private void OngetSelectedFarmerReceiptForUpdationOperationCompleted(object arg) {
            if ((this.getSelectedFarmerReceiptForUpdationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers see Cancelled as true if the pending call was cancelled through its
                // userState.
                this.getSelectedFarmerReceiptForUpdationCompleted(this, new getSelectedFarmerReceiptForUpdationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/getSocietyBagsType_ROP", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsType_ROP(string PC_ID, string ReceiveNo) {
            // PC_ID comes first and ReceiveNo second, the reverse of the receipt and token lookups
            // above. A swap would still compile, because both are strings.
            object[] results = this.Invoke("getSocietyBagsType_ROP", new object[] {
                        PC_ID,
                        ReceiveNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSocietyBagsType_ROPAsync(string PC_ID, string ReceiveNo) {
            // Forwards PC_ID and ReceiveNo with a null userState.
            this.getSocietyBagsType_ROPAsync(PC_ID, ReceiveNo, null);
        }
        
        public void getSocietyBagsType_ROPAsync(string PC_ID, string ReceiveNo, object userState) {
            if ((this.getSocietyBagsType_ROPOperationCompleted == null)) {
                this.getSocietyBagsType_ROPOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSocietyBagsType_ROPOperationCompleted);
            }
            // The async request uses the same PC_ID, ReceiveNo order as the blocking call.
            this.InvokeAsync("getSocietyBagsType_ROP", new object[] {
                        PC_ID,
                        ReceiveNo}, this.getSocietyBagsType_ROPOperationCompleted, userState);
        }
        
        private void OngetSocietyBagsType_ROPOperationCompleted(object arg) {
            if ((this.getSocietyBagsType_ROPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getSocietyBagsType_ROPCompleted for subscribers of this operation only.
                this.getSocietyBagsType_ROPCompleted(this, new getSocietyBagsType_ROPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/getSelectedFarmerTokenWiseUpdate", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerTokenWiseUpdate(string TokenNo, string PC_ID) {
            // Same signature as getSelectedFarmerTokenWiseInsert. Only the operation name
            // distinguishes the update read from the insert read.
            object[] results = this.Invoke("getSelectedFarmerTokenWiseUpdate", new object[] {
                        TokenNo,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void getSelectedFarmerTokenWiseUpdateAsync(string TokenNo, string PC_ID) {
            // Keeps TokenNo first when forwarding with a null userState.
            this.getSelectedFarmerTokenWiseUpdateAsync(TokenNo, PC_ID, null);
        }
        
        public void getSelectedFarmerTokenWiseUpdateAsync(string TokenNo, string PC_ID, object userState) {
            if ((this.getSelectedFarmerTokenWiseUpdateOperationCompleted == null)) {
                this.getSelectedFarmerTokenWiseUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSelectedFarmerTokenWiseUpdateOperationCompleted);
            }
            // Each operation has its own callback field, so update and insert reads never share a
            // completion path.
            this.InvokeAsync("getSelectedFarmerTokenWiseUpdate", new object[] {
                        TokenNo,
                        PC_ID}, this.getSelectedFarmerTokenWiseUpdateOperationCompleted, userState);
        }
        
        private void OngetSelectedFarmerTokenWiseUpdateOperationCompleted(object arg) {
            if ((this.getSelectedFarmerTokenWiseUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array passed here belongs to this response alone.
                this.getSelectedFarmerTokenWiseUpdateCompleted(this, new getSelectedFarmerTokenWiseUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/setReceiptofPaddyUpdate22_Grid", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofPaddyUpdate22_Grid(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Same three-value shape as setReceiptofPaddy_grid, with dt and dtBg separated by
            // PC_ID. Keep that order when editing either method.
            object[] results = this.Invoke("setReceiptofPaddyUpdate22_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg});
            // A string reply, cast as the service returns it.
            return ((string)(results[0]));
        }
        
        public void setReceiptofPaddyUpdate22_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg) {
            // Null userState forward with the three values unchanged.
            this.setReceiptofPaddyUpdate22_GridAsync(dt, PC_ID, dtBg, null);
        }
        
        public void setReceiptofPaddyUpdate22_GridAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, object userState) {
            if ((this.setReceiptofPaddyUpdate22_GridOperationCompleted == null)) {
                this.setReceiptofPaddyUpdate22_GridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofPaddyUpdate22_GridOperationCompleted);
            }
            // The async request mirrors the blocking update call argument for argument.
            this.InvokeAsync("setReceiptofPaddyUpdate22_Grid", new object[] {
                        dt,
                        PC_ID,
                        dtBg}, this.setReceiptofPaddyUpdate22_GridOperationCompleted, userState);
        }
        
        private void OnsetReceiptofPaddyUpdate22_GridOperationCompleted(object arg) {
            if ((this.setReceiptofPaddyUpdate22_GridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers of setReceiptofPaddyUpdate22_GridCompleted receive this completion.
                this.setReceiptofPaddyUpdate22_GridCompleted(this, new setReceiptofPaddyUpdate22_GridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/setReceiptofPaddyUpdate22_Grid_Village", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setReceiptofPaddyUpdate22_Grid_Village(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage) {
            // Adds dtVillage as the fourth value, in the same way
            // setReceiptofPaddy_grid_VillageWise extends setReceiptofPaddy_grid.
            object[] results = this.Invoke("setReceiptofPaddyUpdate22_Grid_Village", new object[] {
                        dt,
                        PC_ID,
                        dtBg,
                        dtVillage});
            return ((string)(results[0]));
        }
        
        public void setReceiptofPaddyUpdate22_Grid_VillageAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage) {
            // A four-argument forward with null userState.
            this.setReceiptofPaddyUpdate22_Grid_VillageAsync(dt, PC_ID, dtBg, dtVillage, null);
        }
        
        public void setReceiptofPaddyUpdate22_Grid_VillageAsync(System.Data.DataTable dt, string PC_ID, System.Data.DataTable dtBg, System.Data.DataTable dtVillage, object userState) {
            if ((this.setReceiptofPaddyUpdate22_Grid_VillageOperationCompleted == null)) {
                this.setReceiptofPaddyUpdate22_Grid_VillageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReceiptofPaddyUpdate22_Grid_VillageOperationCompleted);
            }
            // The four values must keep the order of the blocking call.
            this.InvokeAsync("setReceiptofPaddyUpdate22_Grid_Village", new object[] {
                        dt,
                        PC_ID,
                        dtBg,
                        dtVillage}, this.setReceiptofPaddyUpdate22_Grid_VillageOperationCompleted, userState);
        }
        
        private void OnsetReceiptofPaddyUpdate22_Grid_VillageOperationCompleted(object arg) {
            if ((this.setReceiptofPaddyUpdate22_Grid_VillageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the village-wise update event with this response's data.
                this.setReceiptofPaddyUpdate22_Grid_VillageCompleted(this, new setReceiptofPaddyUpdate22_Grid_VillageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://paddyprocurement.example/societyws2526/setReceiptDeleted", RequestNamespace="https://paddyprocurement.example/societyws2526", ResponseNamespace="https://paddyprocurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setReceiptDeleted(System.Data.DataTable dt, string PC_ID) {
            // Sends the table describing the receipts to delete, followed by PC_ID.
            object[] results = this.Invoke("setReceiptDeleted", new object[] {
                        dt,
                        PC_ID});
            // The reply is unboxed straight to int. What the number means is set by the service.
            return ((int)(results[0]));
        }
        
        public void setReceiptDeletedAsync(System.Data.DataTable dt, string PC_ID) {
            // Forwards to the overload that takes userState, passing null, so this deletion's
            // completion cannot be matched by state.
            this.setReceiptDeletedAsync(dt, PC_ID, null);
        }
    }
}
