#pragma warning disable 1591

namespace SocietyModule.SocietyWebReference {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SocietyServiceSoap", Namespace="https://procurement.example/societyws2526")]
    public partial class SocietyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getInternetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPCLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPCLoginNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDateControlOperationCompleted;
        
        private System.Threading.SendOrPostCallback setInitialUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockPCWsieOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPCLogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyBagsTypeEmptyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyBagsTypeUsedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyBagsTypeUsed_MaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDateTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerRegInsertforACKOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFarmerAcknowledgementOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGunnyBagsRecvOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPCWiseLockOpenOperationCompleted;
        
        private System.Threading.SendOrPostCallback setGunnyBagsReceipt_SocietyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPCShopMappingDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDMOGodownMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPCMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedMillForPCOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedMillForPCIssueBagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyBagsTypeEmpty_ToIssuedOperationCompleted;
        
        private System.Threading.SendOrPostCallback setGunnyBagsIssueTable_Soc_DynamicOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPCWisePaddyLockOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOldTokenDeletedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerRegInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInitialOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerRegInsert_ROPOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerRegLoanAccountValidationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerReceiptInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedPCTokenDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenVillageWiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenVillageWiseReceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenVillageWiseReceipt_EditOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGovtHolidayDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFarmerTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFarmerTokenVillageWiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTokenDetailsDateWiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedGatePassForMillerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedGatePassForSKOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedTokenForEditOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFarmerTokenUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStatusofPrevROPPustiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenWiseInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaddySubMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReceiptofPaddy_gridOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReceiptofPaddy_grid_VillageWiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerReceiptForUpdationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyBagsType_ROPOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenWiseUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReceiptofPaddyUpdate22_GridOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReceiptofPaddyUpdate22_Grid_VillageOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReceiptDeletedOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReceiptDeleted_VillageWiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedReceiptForPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReceiptPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAntarYuktkarwaihStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedDeliveryOrderInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMiller_Trans_karwaih_StatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChkPrevDOCompletedStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedMillOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedMillerRepresentativeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyBagsTypeUsed_PaddyVarietyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSpecialDOBardanaRecvOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSeepageBagsEntryAlreadyEnteredOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIssuetoMiller_Soc_new_GridOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIssuetoMiller_Soc_new_Grid_GatePassOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIssuetoBuyer_Soc_new_GridOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedMillerIssueNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedDOSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyBagsType_IMOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIssuetoMiller_Soc_Update_AfterWeight22OperationCompleted;
        
        private System.Threading.SendOrPostCallback setIssuetoMiller_Soc_DeletedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedTransportDeliveryOrderInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChkPrevTOCompletedStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedIssueNoBagsCalculationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyBagsTypeUsed_PaddyVariety_SKOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyBagsTypeUsed_PaddyVariety_BuyerOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIssuetoSangrahanKendra_soc_GridOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIssuetoSangrahanKendra_soc_Grid_GatePassOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerRegInsertBeejNigamOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReceiptofPaddyBeejNigamOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGunnyBagsIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOldTokenDeletedMaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerRegInsertMaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerReceiptInsert_MaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenInsert_MaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFarmerTokenMaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTokenDetailsDateWise_MaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStatusofPrevROPPusti_MaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedFarmerTokenWiseInsert_MaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyBagsTypeEmpty_MaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReceiptofMaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedTokenForEdit_MaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setFarmerTokenUpdate_MaizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMaizeSWCGodownOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIssuetoSWCGodownsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedIssueBySWCReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReturnIssuetoSWCGodownsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelecteBuyerdDeliveryOrderInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChkBuyerPrevDOCompletedStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedBuyerIssueNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSelectedBuyerDOSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSocietyBagsType_IBOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIssuetoBuyer_Soc_Update_AfterWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback setIssuetoBuyer_Soc_DeletedOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public SocietyService() {
            this.Url = global::SocietyModule.Properties.Settings.Default.SOCIETY_KMS2526_PROC_SocietyWebReference_SocietyService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event getInternetStatusCompletedEventHandler getInternetStatusCompleted;
        
        /// <remarks/>
        public event getPCLoginCompletedEventHandler getPCLoginCompleted;
        
        /// <remarks/>
        public event getPCLoginNewCompletedEventHandler getPCLoginNewCompleted;
        
        /// <remarks/>
        public event getDateControlCompletedEventHandler getDateControlCompleted;
        
        /// <remarks/>
        public event setInitialUpdateCompletedEventHandler setInitialUpdateCompleted;
        
        /// <remarks/>
        public event getStockPCWsieCompletedEventHandler getStockPCWsieCompleted;
        
        /// <remarks/>
        public event getPCLogoutCompletedEventHandler getPCLogoutCompleted;
        
        /// <remarks/>
        public event getSocietyBagsTypeEmptyCompletedEventHandler getSocietyBagsTypeEmptyCompleted;
        
        /// <remarks/>
        public event getSocietyBagsTypeUsedCompletedEventHandler getSocietyBagsTypeUsedCompleted;
        
        /// <remarks/>
        public event getSocietyBagsTypeUsed_MaizeCompletedEventHandler getSocietyBagsTypeUsed_MaizeCompleted;
        
        /// <remarks/>
        public event getDateTimeCompletedEventHandler getDateTimeCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerRegInsertforACKCompletedEventHandler getSelectedFarmerRegInsertforACKCompleted;
        
        /// <remarks/>
        public event setFarmerAcknowledgementCompletedEventHandler setFarmerAcknowledgementCompleted;
        
        /// <remarks/>
        public event getGunnyBagsRecvCompletedEventHandler getGunnyBagsRecvCompleted;
        
        /// <remarks/>
        public event getPCWiseLockOpenCompletedEventHandler getPCWiseLockOpenCompleted;
        
        /// <remarks/>
        public event setGunnyBagsReceipt_SocietyCompletedEventHandler setGunnyBagsReceipt_SocietyCompleted;
        
        /// <remarks/>
        public event getPCShopMappingDetailsCompletedEventHandler getPCShopMappingDetailsCompleted;
        
        /// <remarks/>
        public event getDMOGodownMasterCompletedEventHandler getDMOGodownMasterCompleted;
        
        /// <remarks/>
        public event getPCMasterCompletedEventHandler getPCMasterCompleted;
        
        /// <remarks/>
        public event getSelectedMillForPCCompletedEventHandler getSelectedMillForPCCompleted;
        
        /// <remarks/>
        public event getSelectedMillForPCIssueBagsCompletedEventHandler getSelectedMillForPCIssueBagsCompleted;
        
        /// <remarks/>
        public event getSocietyBagsTypeEmpty_ToIssuedCompletedEventHandler getSocietyBagsTypeEmpty_ToIssuedCompleted;
        
        /// <remarks/>
        public event setGunnyBagsIssueTable_Soc_DynamicCompletedEventHandler setGunnyBagsIssueTable_Soc_DynamicCompleted;
        
        /// <remarks/>
        public event setPCWisePaddyLockCompletedEventHandler setPCWisePaddyLockCompleted;
        
        /// <remarks/>
        public event getOldTokenDeletedCompletedEventHandler getOldTokenDeletedCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerRegInsertCompletedEventHandler getSelectedFarmerRegInsertCompleted;
        
        /// <remarks/>
        public event getInitialCompletedEventHandler getInitialCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerRegInsert_ROPCompletedEventHandler getSelectedFarmerRegInsert_ROPCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerRegLoanAccountValidationCompletedEventHandler getSelectedFarmerRegLoanAccountValidationCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerReceiptInsertCompletedEventHandler getSelectedFarmerReceiptInsertCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerTokenInsertCompletedEventHandler getSelectedFarmerTokenInsertCompleted;
        
        /// <remarks/>
        public event getSelectedPCTokenDateCompletedEventHandler getSelectedPCTokenDateCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerTokenVillageWiseCompletedEventHandler getSelectedFarmerTokenVillageWiseCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerTokenVillageWiseReceiptCompletedEventHandler getSelectedFarmerTokenVillageWiseReceiptCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerTokenVillageWiseReceipt_EditCompletedEventHandler getSelectedFarmerTokenVillageWiseReceipt_EditCompleted;
        
        /// <remarks/>
        public event getSocietyDetailsCompletedEventHandler getSocietyDetailsCompleted;
        
        /// <remarks/>
        public event getGovtHolidayDateCompletedEventHandler getGovtHolidayDateCompleted;
        
        /// <remarks/>
        public event setFarmerTokenCompletedEventHandler setFarmerTokenCompleted;
        
        /// <remarks/>
        public event setFarmerTokenVillageWiseCompletedEventHandler setFarmerTokenVillageWiseCompleted;
        
        /// <remarks/>
        public event getTokenDetailsDateWiseCompletedEventHandler getTokenDetailsDateWiseCompleted;
        
        /// <remarks/>
        public event getSelectedGatePassForMillerCompletedEventHandler getSelectedGatePassForMillerCompleted;
        
        /// <remarks/>
        public event getSelectedGatePassForSKCompletedEventHandler getSelectedGatePassForSKCompleted;
        
        /// <remarks/>
        public event getSelectedTokenForEditCompletedEventHandler getSelectedTokenForEditCompleted;
        
        /// <remarks/>
        public event setFarmerTokenUpdateCompletedEventHandler setFarmerTokenUpdateCompleted;
        
        /// <remarks/>
        public event getStatusofPrevROPPustiCompletedEventHandler getStatusofPrevROPPustiCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerTokenWiseInsertCompletedEventHandler getSelectedFarmerTokenWiseInsertCompleted;
        
        /// <remarks/>
        public event getPaddySubMasterCompletedEventHandler getPaddySubMasterCompleted;
        
        /// <remarks/>
        public event setReceiptofPaddy_gridCompletedEventHandler setReceiptofPaddy_gridCompleted;
        
        /// <remarks/>
        public event setReceiptofPaddy_grid_VillageWiseCompletedEventHandler setReceiptofPaddy_grid_VillageWiseCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerReceiptForUpdationCompletedEventHandler getSelectedFarmerReceiptForUpdationCompleted;
        
        /// <remarks/>
        public event getSocietyBagsType_ROPCompletedEventHandler getSocietyBagsType_ROPCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerTokenWiseUpdateCompletedEventHandler getSelectedFarmerTokenWiseUpdateCompleted;
        
        /// <remarks/>
        public event setReceiptofPaddyUpdate22_GridCompletedEventHandler setReceiptofPaddyUpdate22_GridCompleted;
        
        /// <remarks/>
        public event setReceiptofPaddyUpdate22_Grid_VillageCompletedEventHandler setReceiptofPaddyUpdate22_Grid_VillageCompleted;
        
        /// <remarks/>
        public event setReceiptDeletedCompletedEventHandler setReceiptDeletedCompleted;
        
        /// <remarks/>
        public event setReceiptDeleted_VillageWiseCompletedEventHandler setReceiptDeleted_VillageWiseCompleted;
        
        /// <remarks/>
        public event getSelectedReceiptForPaymentCompletedEventHandler getSelectedReceiptForPaymentCompleted;
        
        /// <remarks/>
        public event setReceiptPaymentCompletedEventHandler setReceiptPaymentCompleted;
        
        /// <remarks/>
        public event getAntarYuktkarwaihStatusCompletedEventHandler getAntarYuktkarwaihStatusCompleted;
        
        /// <remarks/>
        public event getSelectedDeliveryOrderInsertCompletedEventHandler getSelectedDeliveryOrderInsertCompleted;
        
        /// <remarks/>
        public event getMiller_Trans_karwaih_StatusCompletedEventHandler getMiller_Trans_karwaih_StatusCompleted;
        
        /// <remarks/>
        public event ChkPrevDOCompletedStatusCompletedEventHandler ChkPrevDOCompletedStatusCompleted;
        
        /// <remarks/>
        public event getSelectedMillCompletedEventHandler getSelectedMillCompleted;
        
        /// <remarks/>
        public event getSelectedMillerRepresentativeCompletedEventHandler getSelectedMillerRepresentativeCompleted;
        
        /// <remarks/>
        public event getSocietyBagsTypeUsed_PaddyVarietyCompletedEventHandler getSocietyBagsTypeUsed_PaddyVarietyCompleted;
        
        /// <remarks/>
        public event getSpecialDOBardanaRecvCompletedEventHandler getSpecialDOBardanaRecvCompleted;
        
        /// <remarks/>
        public event getSeepageBagsEntryAlreadyEnteredCompletedEventHandler getSeepageBagsEntryAlreadyEnteredCompleted;
        
        /// <remarks/>
        public event setIssuetoMiller_Soc_new_GridCompletedEventHandler setIssuetoMiller_Soc_new_GridCompleted;
        
        /// <remarks/>
        public event setIssuetoMiller_Soc_new_Grid_GatePassCompletedEventHandler setIssuetoMiller_Soc_new_Grid_GatePassCompleted;
        
        /// <remarks/>
        public event setIssuetoBuyer_Soc_new_GridCompletedEventHandler setIssuetoBuyer_Soc_new_GridCompleted;
        
        /// <remarks/>
        public event getSelectedMillerIssueNoCompletedEventHandler getSelectedMillerIssueNoCompleted;
        
        /// <remarks/>
        public event getSelectedDOSummaryCompletedEventHandler getSelectedDOSummaryCompleted;
        
        /// <remarks/>
        public event getSocietyBagsType_IMCompletedEventHandler getSocietyBagsType_IMCompleted;
        
        /// <remarks/>
        public event setIssuetoMiller_Soc_Update_AfterWeight22CompletedEventHandler setIssuetoMiller_Soc_Update_AfterWeight22Completed;
        
        /// <remarks/>
        public event setIssuetoMiller_Soc_DeletedCompletedEventHandler setIssuetoMiller_Soc_DeletedCompleted;
        
        /// <remarks/>
        public event getSelectedTransportDeliveryOrderInsertCompletedEventHandler getSelectedTransportDeliveryOrderInsertCompleted;
        
        /// <remarks/>
        public event ChkPrevTOCompletedStatusCompletedEventHandler ChkPrevTOCompletedStatusCompleted;
        
        /// <remarks/>
        public event getSelectedIssueNoBagsCalculationCompletedEventHandler getSelectedIssueNoBagsCalculationCompleted;
        
        /// <remarks/>
        public event getSocietyBagsTypeUsed_PaddyVariety_SKCompletedEventHandler getSocietyBagsTypeUsed_PaddyVariety_SKCompleted;
        
        /// <remarks/>
        public event getSocietyBagsTypeUsed_PaddyVariety_BuyerCompletedEventHandler getSocietyBagsTypeUsed_PaddyVariety_BuyerCompleted;
        
        /// <remarks/>
        public event setIssuetoSangrahanKendra_soc_GridCompletedEventHandler setIssuetoSangrahanKendra_soc_GridCompleted;
        
        /// <remarks/>
        public event setIssuetoSangrahanKendra_soc_Grid_GatePassCompletedEventHandler setIssuetoSangrahanKendra_soc_Grid_GatePassCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerRegInsertBeejNigamCompletedEventHandler getSelectedFarmerRegInsertBeejNigamCompleted;
        
        /// <remarks/>
        public event setReceiptofPaddyBeejNigamCompletedEventHandler setReceiptofPaddyBeejNigamCompleted;
        
        /// <remarks/>
        public event getGunnyBagsIssueCompletedEventHandler getGunnyBagsIssueCompleted;
        
        /// <remarks/>
        public event getOldTokenDeletedMaizeCompletedEventHandler getOldTokenDeletedMaizeCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerRegInsertMaizeCompletedEventHandler getSelectedFarmerRegInsertMaizeCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerReceiptInsert_MaizeCompletedEventHandler getSelectedFarmerReceiptInsert_MaizeCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerTokenInsert_MaizeCompletedEventHandler getSelectedFarmerTokenInsert_MaizeCompleted;
        
        /// <remarks/>
        public event setFarmerTokenMaizeCompletedEventHandler setFarmerTokenMaizeCompleted;
        
        /// <remarks/>
        public event getTokenDetailsDateWise_MaizeCompletedEventHandler getTokenDetailsDateWise_MaizeCompleted;
        
        /// <remarks/>
        public event getStatusofPrevROPPusti_MaizeCompletedEventHandler getStatusofPrevROPPusti_MaizeCompleted;
        
        /// <remarks/>
        public event getSelectedFarmerTokenWiseInsert_MaizeCompletedEventHandler getSelectedFarmerTokenWiseInsert_MaizeCompleted;
        
        /// <remarks/>
        public event getSocietyBagsTypeEmpty_MaizeCompletedEventHandler getSocietyBagsTypeEmpty_MaizeCompleted;
        
        /// <remarks/>
        public event setReceiptofMaizeCompletedEventHandler setReceiptofMaizeCompleted;
        
        /// <remarks/>
        public event getSelectedTokenForEdit_MaizeCompletedEventHandler getSelectedTokenForEdit_MaizeCompleted;
        
        /// <remarks/>
        public event setFarmerTokenUpdate_MaizeCompletedEventHandler setFarmerTokenUpdate_MaizeCompleted;
        
        /// <remarks/>
        public event getMaizeSWCGodownCompletedEventHandler getMaizeSWCGodownCompleted;
        
        /// <remarks/>
        public event setIssuetoSWCGodownsCompletedEventHandler setIssuetoSWCGodownsCompleted;
        
        /// <remarks/>
        public event getSelectedIssueBySWCReturnCompletedEventHandler getSelectedIssueBySWCReturnCompleted;
        
        /// <remarks/>
        public event setReturnIssuetoSWCGodownsCompletedEventHandler setReturnIssuetoSWCGodownsCompleted;
        
        /// <remarks/>
        public event getSelecteBuyerdDeliveryOrderInsertCompletedEventHandler getSelecteBuyerdDeliveryOrderInsertCompleted;
        
        /// <remarks/>
        public event ChkBuyerPrevDOCompletedStatusCompletedEventHandler ChkBuyerPrevDOCompletedStatusCompleted;
        
        /// <remarks/>
        public event getSelectedBuyerIssueNoCompletedEventHandler getSelectedBuyerIssueNoCompleted;
        
        /// <remarks/>
        public event getSelectedBuyerDOSummaryCompletedEventHandler getSelectedBuyerDOSummaryCompleted;
        
        /// <remarks/>
        public event getSocietyBagsType_IBCompletedEventHandler getSocietyBagsType_IBCompleted;
        
        /// <remarks/>
        public event setIssuetoBuyer_Soc_Update_AfterWeightCompletedEventHandler setIssuetoBuyer_Soc_Update_AfterWeightCompleted;
        
        /// <remarks/>
        public event setIssuetoBuyer_Soc_DeletedCompletedEventHandler setIssuetoBuyer_Soc_DeletedCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getInternetStatus", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool getInternetStatus() {
            object[] results = this.Invoke("getInternetStatus", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void getInternetStatusAsync() {
            this.getInternetStatusAsync(null);
        }
        
        /// <remarks/>
        public void getInternetStatusAsync(object userState) {
            if ((this.getInternetStatusOperationCompleted == null)) {
                this.getInternetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInternetStatusOperationCompleted);
            }
            this.InvokeAsync("getInternetStatus", new object[0], this.getInternetStatusOperationCompleted, userState);
        }
        
        private void OngetInternetStatusOperationCompleted(object arg) {
            if ((this.getInternetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInternetStatusCompleted(this, new getInternetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getPCLogin", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPCLogin(string PC_ID, string pwd, string MacAddress, string IPAddress) {
            object[] results = this.Invoke("getPCLogin", new object[] {
                        PC_ID,
                        pwd,
                        MacAddress,
                        IPAddress});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getPCLoginAsync(string PC_ID, string pwd, string MacAddress, string IPAddress) {
            this.getPCLoginAsync(PC_ID, pwd, MacAddress, IPAddress, null);
        }
        
        /// <remarks/>
        public void getPCLoginAsync(string PC_ID, string pwd, string MacAddress, string IPAddress, object userState) {
            if ((this.getPCLoginOperationCompleted == null)) {
                this.getPCLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPCLoginOperationCompleted);
            }
            this.InvokeAsync("getPCLogin", new object[] {
                        PC_ID,
                        pwd,
                        MacAddress,
                        IPAddress}, this.getPCLoginOperationCompleted, userState);
        }
        
        private void OngetPCLoginOperationCompleted(object arg) {
            if ((this.getPCLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPCLoginCompleted(this, new getPCLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getPCLoginNew", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getPCLoginNew(string PC_ID, string pwd, string MacAddress, string IPAddress, string TokenKey) {
            object[] results = this.Invoke("getPCLoginNew", new object[] {
                        PC_ID,
                        pwd,
                        MacAddress,
                        IPAddress,
                        TokenKey});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getPCLoginNewAsync(string PC_ID, string pwd, string MacAddress, string IPAddress, string TokenKey) {
            this.getPCLoginNewAsync(PC_ID, pwd, MacAddress, IPAddress, TokenKey, null);
        }
        
        /// <remarks/>
        public void getPCLoginNewAsync(string PC_ID, string pwd, string MacAddress, string IPAddress, string TokenKey, object userState) {
            if ((this.getPCLoginNewOperationCompleted == null)) {
                this.getPCLoginNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPCLoginNewOperationCompleted);
            }
            this.InvokeAsync("getPCLoginNew", new object[] {
                        PC_ID,
                        pwd,
                        MacAddress,
                        IPAddress,
                        TokenKey}, this.getPCLoginNewOperationCompleted, userState);
        }
        
        private void OngetPCLoginNewOperationCompleted(object arg) {
            if ((this.getPCLoginNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPCLoginNewCompleted(this, new getPCLoginNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/getDateControl", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable getDateControl(string PC_ID) {
            object[] results = this.Invoke("getDateControl", new object[] {
                        PC_ID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void getDateControlAsync(string PC_ID) {
            this.getDateControlAsync(PC_ID, null);
        }
        
        /// <remarks/>
        public void getDateControlAsync(string PC_ID, object userState) {
            if ((this.getDateControlOperationCompleted == null)) {
                this.getDateControlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDateControlOperationCompleted);
            }
            this.InvokeAsync("getDateControl", new object[] {
                        PC_ID}, this.getDateControlOperationCompleted, userState);
        }
        
        private void OngetDateControlOperationCompleted(object arg) {
            if ((this.getDateControlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDateControlCompleted(this, new getDateControlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://procurement.example/societyws2526/setInitialUpdate", RequestNamespace="https://procurement.example/societyws2526", ResponseNamespace="https://procurement.example/societyws2526", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setInitialUpdate(string PC_ID, string versionno) {
            object[] results = this.Invoke("setInitialUpdate", new object[] {
                        PC_ID,
                        versionno});
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
