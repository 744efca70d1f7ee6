#pragma warning disable 1591

namespace SocietyModule.SocietyWebReference {
    
    
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getStockPCWsie", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getStockPCWsie(string PC_ID) {
            // Invoke writes the array as child elements of one wrapper element named after the
            // operation, because the attribute selects literal, wrapped style. Each child takes
            // its C# parameter name, so renaming PC_ID changes what the service receives. The
            // first argument must equal this method's name, because the client looks up the SOAP
            // mapping by it. A fault from the service surfaces here as a SoapException.
            object[] results = this.Invoke("getStockPCWsie", new object[] {
                        PC_ID});
            // results[0] holds the deserialized return value. A DataTable comes back with the
            // schema the service wrote, so its column names and types are whatever the server
            // sends.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getPCLogout", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPCLogout(string PC_ID, string MacAddress) {
            // Invoke pairs values with parameters by position, so the array must list PC_ID and
            // then MacAddress. Both are strings, so a swapped order would still compile and would
            // send the values under the wrong element names.
            object[] results = this.Invoke("getPCLogout", new object[] {
                        PC_ID,
                        MacAddress});
            // The returned table's contents are defined by the service; this wrapper only casts
            // it.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSocietyBagsTypeEmpty", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeEmpty(string PC_ID) {
            // Same single-key pattern as getStockPCWsie. Only the operation name string differs,
            // so it must match the method name exactly or the lookup in Invoke fails.
            object[] results = this.Invoke("getSocietyBagsTypeEmpty", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSocietyBagsTypeUsed", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeUsed(string PC_ID) {
            // Used and Used_Maize are separate operations with identical signatures. Nothing in
            // the arguments tells them apart; choosing one means choosing the operation name.
            object[] results = this.Invoke("getSocietyBagsTypeUsed", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSocietyBagsTypeUsed_Maize", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSocietyBagsTypeUsed_Maize(string PC_ID) {
            // Sends only PC_ID, in the same one-element array shape as the non-Maize variant
            // above.
            object[] results = this.Invoke("getSocietyBagsTypeUsed_Maize", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getDateTime", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getDateTime(string PC_ID) {
            // The reply arrives as a DataTable, not a DateTime, so callers must read and parse the
            // value from the table's rows themselves.
            object[] results = this.Invoke("getDateTime", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getSelectedFarmerRegInsertforACK", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getSelectedFarmerRegInsertforACK(string FarmerCode, string PC_ID) {
            // Here the key FarmerCode precedes PC_ID, unlike the single-argument reads. Both are
            // strings, so the order must be kept by hand.
            object[] results = this.Invoke("getSelectedFarmerRegInsertforACK", new object[] {
                        FarmerCode,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setFarmerAcknowledgement", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setFarmerAcknowledgement(System.Data.DataTable dt, string PC_ID) {
            // The DataTable is serialized with its schema and rows. A table whose TableName is
            // empty cannot be serialized, so the call throws before anything reaches the service.
            object[] results = this.Invoke("setFarmerAcknowledgement", new object[] {
                        dt,
                        PC_ID});
            // The reply is unboxed straight to int. What a particular number means is set by the
            // service, and this wrapper does not check it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getGunnyBagsRecv", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getGunnyBagsRecv(string PC_ID) {
            object[] results = this.Invoke("getGunnyBagsRecv", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getPCWiseLockOpen", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPCWiseLockOpen(string PC_ID) {
            object[] results = this.Invoke("getPCWiseLockOpen", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setGunnyBagsReceipt_Society", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setGunnyBagsReceipt_Society(System.Data.DataTable dt, string PC_ID) {
            // The same table-plus-PC_ID request shape as setFarmerAcknowledgement, but the reply
            // is a string rather than an int.
            object[] results = this.Invoke("setGunnyBagsReceipt_Society", new object[] {
                        dt,
                        PC_ID});
            // The string is passed back as the service sent it, with no parsing here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getPCShopMappingDetails", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPCShopMappingDetails(string PC_ID) {
            object[] results = this.Invoke("getPCShopMappingDetails", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/ChkBuyerPrevDOCompletedStatus", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ChkBuyerPrevDOCompletedStatus(string DOID, string PC_ID) {
            // This call and the next carry their own request and response namespace in the
            // attribute. Their XML elements are qualified with that namespace even though they go
            // to the same Url as the rest.
            object[] results = this.Invoke("ChkBuyerPrevDOCompletedStatus", new object[] {
                        DOID,
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://society-service.example/societyws2526/setIssuetoBuyer_Soc_Update_AfterWeight", RequestNamespace="https://society-service.example/societyws2526", ResponseNamespace="https://society-service.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string setIssuetoBuyer_Soc_Update_AfterWeight(System.Data.DataTable dt, string PC_ID) {
            // Table first, then PC_ID, matching the parameter order. The string reply is cast
            // directly from results[0].
            object[] results = this.Invoke("setIssuetoBuyer_Soc_Update_AfterWeight", new object[] {
                        dt,
                        PC_ID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/GetPriorityPaddyWS", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPriorityPaddyWS(string Module, string PC_ID, int PaddyType) {
            // Module, PC_ID and PaddyType go in that order. PaddyType is sent as an XML integer
            // element, and the other two are sent as strings.
            object[] results = this.Invoke("GetPriorityPaddyWS", new object[] {
                        Module,
                        PC_ID,
                        PaddyType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getChkSubvarietystockEntry", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getChkSubvarietystockEntry(string PC_ID) {
            // A one-argument read like getStockPCWsie, returning the service's table unchanged.
            object[] results = this.Invoke("getChkSubvarietystockEntry", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Returns true only when the URL's port is 1024 or higher and its host is localhost in any
        /// letter case. For example, host LOCALHOST on port 8080 gives true, the same host on port
        /// 80 gives false, and any other host gives false.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty strings are screened here because the Uri constructor throws on both.
            // This way such input yields false instead of an exception.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed non-empty string still throws UriFormatException here; only
            // null and empty input are screened.
            System.Uri wsUri = new System.Uri(url);
            // Both conditions must hold. The host comparison is ordinal and ignores case, so no
            // culture rules affect the match.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
